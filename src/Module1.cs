/// <summary>
/// Static entry points that take a CJabraCtrl pointer and pass connect, disconnect, hook and ringer
/// calls to the one shared MyJabra from MyJabraGlobalPtr.
/// </summary>
internal class Module1
{
	internal static unsafe int Connect(CJabraCtrl* t, sbyte* mixerLineName)
	{
		MyJabraDll.MyJabra myJabra = MyJabraDll.MyJabraGlobalPtr.GetMyJabra();
		// is_active is set before ConnectAPI runs, so it stays 1 even when the call returns 0.
		t->is_active = 1;
		return myJabra.ConnectAPI();
	}

	internal static unsafe void Disconnect(CJabraCtrl* t)
	{
		MyJabraDll.MyJabraGlobalPtr.GetMyJabra().DisconnectAPI();
		t->is_connected = 0;
	}

	internal static unsafe int CheckDevice(CJabraCtrl* t)
	{
		return 1;
	}

	internal static unsafe void Poll(CJabraCtrl* t)
	{
	}

	internal static unsafe void HookSwitch(CJabraCtrl* t, int on)
	{
		// Any nonzero on counts as true.
		MyJabraDll.MyJabraGlobalPtr.GetMyJabra().HookSwitch(on != 0);
	}

	internal static unsafe void SetRinger(CJabraCtrl* t, int on)
	{
		MyJabraDll.MyJabraGlobalPtr.GetMyJabra().SetRinger(on != 0);
	}
}

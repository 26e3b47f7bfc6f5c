/*
 * Drives Module1's entry points through a pointer to one stack CJabraCtrl, raising the connector's
 * handlers by hand and printing headset fields to show which calls reached it.
 */
#:project ../src/MyJabraDll.csproj
#:property AllowUnsafeBlocks=true

// Plays the host, a softphone's native side: calls Module1's entry points with its CJabraCtrl.
using JabraTelephonyAPI;

unsafe
{
	CJabraCtrl ctrl = new CJabraCtrl();
	CJabraCtrl* t = &ctrl;
	Console.WriteLine($"Connect: {Module1.Connect(t, null)}, is_active: {t->is_active}, CheckDevice: {Module1.CheckDevice(t)}");
	Module1.Poll(t);
	Headset headset = new Headset();
	// A null handler would throw here, so this relies on Module1.Connect having set it.
	DeviceServiceConnector.DeviceAttached(headset);
	Module1.SetRinger(t, 1);
	Console.WriteLine($"Ringer: {headset.Ringer}");
	Module1.SetRinger(t, 0);
	Module1.HookSwitch(t, 1);
	Console.WriteLine($"Ringer: {headset.Ringer}, HookState: {headset.HookState}");
	DeviceServiceConnector.DeviceDetached(headset);
	Module1.HookSwitch(t, 0);
	Console.WriteLine($"HookState after unplugging: {headset.HookState}");
	Module1.Disconnect(t);
}

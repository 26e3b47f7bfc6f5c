// Stand-in for Jabra's JabraTelephonyAPI client library, as no headset or headset service runs here.
// A caller plays the service by raising DeviceServiceConnector's handlers.
using System;

namespace JabraTelephonyAPI;

public enum State
{
}

public interface IDevice
{
	void SetHookState(bool hookState);

	void SetRinger(bool ringerState);
}

public class Headset : IDevice
{
	public bool HookState;

	public bool Ringer;

	public void SetHookState(bool hookState)
	{
		HookState = hookState;
	}

	public void SetRinger(bool ringerState)
	{
		Ringer = ringerState;
	}
}

public static class DeviceServiceConnector
{
	public static Action<bool> Shutdown;

	public static Action<IDevice> DeviceAttached;

	public static Action<IDevice> DeviceDetached;

	public static void Connect(Action<bool> onShutdown, Action<IDevice> onDeviceAttached, Action<IDevice> onDeviceDetached)
	{
		if (Shutdown != null)
		{
			throw new InvalidOperationException("A connection is already open.");
		}
		Shutdown = onShutdown;
		DeviceAttached = onDeviceAttached;
		DeviceDetached = onDeviceDetached;
	}

	public static void Disconnect()
	{
		Shutdown = null;
		DeviceAttached = null;
		DeviceDetached = null;
	}
}

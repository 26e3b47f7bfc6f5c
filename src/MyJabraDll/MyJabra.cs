/*
 * Connects to the Jabra device service and keeps the latest attached device in m_device, which
 * hook and ringer calls use. The attach, detach and shutdown callbacks registered in ConnectAPI
 * replace or clear that field. While no device is held, hook and ringer calls do nothing.
 */
using System;
using JabraTelephonyAPI;

namespace MyJabraDll;

public partial class MyJabra : IDisposable
{
	private IDevice m_device;

	private IDevice null_device = null;

	private bool serverIsShuttingDown = false;

	public MyJabra()
	{
	}

	private void Cleanup()
	{
	}

	public int ConnectAPI()
	{
		try
		{
			DeviceServiceConnector.Connect(OnShutdown, OnDeviceAttached, OnDeviceDetached);
		}
		catch (Exception)
		{
			// Any exception from Connect becomes 0, so callers see only 1 or 0.
			return 0;
		}
		return 1;
	}

	public void DisconnectAPI()
	{
		DeviceServiceConnector.Disconnect();
		SetSelectedDevice(null_device);
	}

	private void SetSelectedDevice(IDevice device)
	{
		m_device = device;
	}

	public void HookSwitch(bool hookState)
	{
		if (m_device != null)
		{
			m_device.SetHookState(hookState);
		}
	}

	public void SetRinger(bool ringerState)
	{
		if (m_device != null)
		{
			m_device.SetRinger(ringerState);
		}
	}

	private void OnDeviceAttached(IDevice device)
	{
		if (device != null)
		{
			SetSelectedDevice(device);
		}
	}

	private void OnDeviceDetached(IDevice device)
	{
		// Only detaching the selected device clears it; other devices leave m_device unchanged.
		if (device == m_device)
		{
			SetSelectedDevice(null_device);
		}
	}

	private void OnShutdown(bool serverIsShuttingDown)
	{
		this.serverIsShuttingDown = serverIsShuttingDown;
		// The device is cleared on every shutdown notice, whatever the flag's value.
		m_device = null_device;
	}

	private void OnStateEvent(IDevice device, State state, bool value)
	{
	}

	protected virtual void Dispose(bool disposing)
	{
		if (disposing)
		{
			Cleanup();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}

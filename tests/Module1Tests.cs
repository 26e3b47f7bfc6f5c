/*
 * Checks Module1 against the connector driven by hand: each test raises its handlers itself, then
 * reads Headset fields and the record's flags to see which calls reached the device.
 */
using JabraTelephonyAPI;
using Xunit;

namespace Tests;

// MyJabra and the connector are shared statics: each test disconnects at its end.
public class Module1Tests
{
	[Fact]
	public unsafe void ConnectMarksActiveAndRefusesASecondConnect()
	{
		CJabraCtrl ctrl = new CJabraCtrl();
		Assert.Equal(1, Module1.Connect(&ctrl, null));
		Assert.Equal(1, ctrl.is_active);
		Assert.Equal(1, Module1.CheckDevice(&ctrl));
		// Clearing it lets the next assertion show the refused Connect still sets it to 1.
		ctrl.is_active = 0;
		Assert.Equal(0, Module1.Connect(&ctrl, null));
		Assert.Equal(1, ctrl.is_active);
		Module1.Disconnect(&ctrl);
	}

	[Fact]
	public unsafe void HookSwitchAndSetRingerReachOnlyTheSelectedHeadset()
	{
		CJabraCtrl ctrl = new CJabraCtrl();
		Headset headset = new Headset();
		Module1.Connect(&ctrl, null);
		DeviceServiceConnector.DeviceAttached(headset);
		Module1.HookSwitch(&ctrl, 1);
		Module1.SetRinger(&ctrl, 2);
		Assert.True(headset.HookState && headset.Ringer);
		// Detaching another headset keeps this one selected, so SetRinger(0) still reaches it.
		DeviceServiceConnector.DeviceDetached(new Headset());
		Module1.SetRinger(&ctrl, 0);
		Assert.False(headset.Ringer);
		DeviceServiceConnector.DeviceDetached(headset);
		// With this headset detached, the call must miss it, leaving HookState true.
		Module1.HookSwitch(&ctrl, 0);
		Assert.True(headset.HookState);
		Module1.Disconnect(&ctrl);
	}

	[Fact]
	public unsafe void ShutdownAndDisconnectDropTheHeadset()
	{
		CJabraCtrl ctrl = new CJabraCtrl { is_connected = 1 };
		Headset headset = new Headset();
		Module1.Connect(&ctrl, null);
		DeviceServiceConnector.DeviceAttached(headset);
		DeviceServiceConnector.Shutdown(true);
		Module1.HookSwitch(&ctrl, 1);
		Assert.False(headset.HookState);
		DeviceServiceConnector.DeviceAttached(headset);
		Module1.Disconnect(&ctrl);
		Module1.SetRinger(&ctrl, 1);
		Assert.False(headset.Ringer);
		// It started at 1, so this shows Disconnect clears it.
		Assert.Equal(0, ctrl.is_connected);
	}
}

/*
 * Runs the example scene for each mode and tag and checks, through public fields, which mode
 * features are on. It also checks that the platform and checkpoint triggers react only to a
 * vehicle tagged Player, and that Hide deactivates its own object.
 */
using UnityEngine;
using Xunit;

public class JobTests
{
    [Theory, InlineData(0), InlineData(1), InlineData(2), InlineData(3), InlineData(4)]
    public void SavedModeSwitchesOnOnlyItsFeatures(int mode)
    {
        var modes = new Example(mode).Modes;
        // Only mode 1 expects the timer values and only mode 2 the fuel values, so modes 0 and 4
        // expect all seven values to be false.
        bool time = mode == 1, fuel = mode == 2;
        Assert.Equal(new[] { time, time, time, fuel, fuel, fuel, mode == 3 }, new[] {
            modes.timer.gameObject.activeSelf, modes.TimerCollectibles.activeSelf, modes.timer.TimeLeft is > 3589f and < 3590f,
            modes.Fuel.gameObject.activeSelf, modes.FuelCollectibles.activeSelf, modes.Fuel.FuelLeft < 100f,
            modes.HeadLightsButton.activeSelf });
    }

    [Theory, InlineData("Player", true), InlineData("Untagged", false)]
    public void PlatformAndCheckPointActOnlyForThePlayer(string tag, bool player)
    {
        var scene = new Example(0, tag);
        var vehicle = scene.Vehicle.transform;
        scene.Trigger(scene.Platform, "OnTriggerEnter");
        Assert.Equal(player, vehicle.parent == scene.Platform.transform);
        // The parent is set by hand before exit, so for an untagged vehicle, which entry leaves
        // alone, a parent that is still set shows that exit did nothing.
        vehicle.SetParent(scene.Platform.transform);
        scene.Trigger(scene.Platform, "OnTriggerExit");
        Assert.Equal(player, vehicle.parent == null);
        scene.Trigger(scene.CheckPoint, "OnTriggerEnter");
        Assert.Equal(player, scene.Controller.LevelCompletePanel.activeSelf);
    }

    [Fact]
    public void HideDeactivatesItsObject()
    {
        var panel = new Example(0).Controller.LevelCompletePanel;
        // Example leaves the panel inactive, so it is switched on first to make the assertion show
        // a change made by Hide.
        panel.SetActive(true);
        panel.AddComponent<HideObject>().Hide();
        Assert.False(panel.activeSelf);
    }
}

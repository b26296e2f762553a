// Does the engine's part: lays out a scene and calls its scripts.
using UnityEngine;

/// <summary>
/// Builds a small scene from stub objects and drives its scripts through SendMessage, as the engine
/// loop would, so one mode can be run and checked from the command line or from tests.
/// </summary>
public class Example
{
    public Collider Vehicle;
    public GamePlayController Controller;
    public ModeSelection Modes;
    public MoveablePathController Platform;
    public NextCheckPoint CheckPoint;

    public Example(int mode, string tag = "Player")
    {
        // The mode is stored before any object exists, so it is already set when the first Awake
        // message goes out.
        PlayerPrefs.SetInt("Mode", mode);
        Vehicle = new GameObject().AddComponent<Collider>();
        Vehicle.gameObject.tag = tag;
        Controller = new GameObject().AddComponent<GamePlayController>();
        Controller.CurrentVehicle = Vehicle.gameObject;
        // The panel starts inactive, so a later active panel can only come from a trigger in this
        // run.
        Controller.LevelCompletePanel = new GameObject();
        Controller.LevelCompletePanel.SetActive(false);
        Modes = new GameObject().AddComponent<ModeSelection>();
        Modes.timer = new GameObject().AddComponent<Timer>();
        Modes.Fuel = new GameObject().AddComponent<FuelConsumption>();
        Modes.TimerCollectibles = new GameObject();
        Modes.FuelCollectibles = new GameObject();
        Modes.HeadLightsButton = new GameObject();
        Platform = new GameObject().AddComponent<MoveablePathController>();
        CheckPoint = new GameObject().AddComponent<NextCheckPoint>();
        Component[] scene = { Vehicle, Controller, Modes, Modes.timer, Modes.Fuel, Platform, CheckPoint };
        // Each message goes to every object before the next message starts, so all Awake calls
        // come before any Start, and Update runs once. An object that an earlier call deactivates
        // gets none of the later messages.
        foreach (var message in new[] { "Awake", "Start", "Update" })
            foreach (var item in scene)
                if (item.gameObject.activeSelf)
                    item.gameObject.SendMessage(message);
    }

    /// <summary>
    /// The vehicle's collider is passed as the single argument, as the engine passes the other
    /// collider to trigger methods.
    /// </summary>
    public void Trigger(Component trigger, string message) => trigger.gameObject.SendMessage(message, Vehicle);

    static void Main(string[] args)
    {
        // The first argument is the mode number, and int.Parse throws if it is missing or not a
        // number. The optional second argument is the vehicle's tag.
        var scene = new Example(int.Parse(args[0]), args.Length > 1 ? args[1] : "Player");
        scene.Trigger(scene.Platform, "OnTriggerEnter");
        // The parent is read between entry and exit, so the log can report both whether the
        // platform took the vehicle and whether exit released it.
        bool rode = scene.Vehicle.transform.parent == scene.Platform.transform;
        scene.Trigger(scene.Platform, "OnTriggerExit");
        scene.Trigger(scene.CheckPoint, "OnTriggerEnter");
        var panel = scene.Controller.LevelCompletePanel;
        // The panel's state is saved before Hide runs on the same panel.
        bool shown = panel.activeSelf;
        panel.AddComponent<HideObject>().Hide();
        var modes = scene.Modes;
        Debug.Log($"Timer {modes.timer.TimeLeft}, fuel {modes.Fuel.FuelLeft}, headlights {modes.HeadLightsButton.activeSelf}");
        Debug.Log($"Rode {rode}, let go {scene.Vehicle.transform.parent == null}, complete {shown}, after Hide {panel.activeSelf}");
    }
}

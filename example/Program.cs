// Does the engine's part: builds the scene, then runs the HUD for one GUI pass.
// Arguments: Car flags to set (comma-separated), then the click's x and y.
using UnityEngine;

var car = new GameObject("Car").AddComponent<Car>();
var hud = new GameObject("Hud").AddComponent<LevelHud>();
hud.nextlevel = 2;
hud.url = "https://example.com/more-games";
foreach (var flag in args.Length > 0 ? args[0].Split(',') : []) {
    typeof(Car).GetField(flag).SetValue(car, true);
}
GUI.click = args.Length > 2 ? (float.Parse(args[1]), float.Parse(args[2])) : null;
hud.Start();
hud.OnGUI();

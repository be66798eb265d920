/*
 * Draws end-of-level panels each GUI pass by reading flags on the Car component of the scene
 * object named "Car". If clear is set, it shows a window with buttons that load scene nextlevel or
 * open url. If lostObj, crashed or outOfTime is set, the buttons instead reload the current scene
 * or open url.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelHud : MonoBehaviour {
    public GUISkin HudSkin;
    public int nextlevel;
    public string url;
    public string urlAndroid;
    /// <summary>
    /// Subtracted from both buttons' vertical positions, so raising it lifts the pair together.
    /// </summary>
    public int ButtonOffset;

    public LevelHud() => ButtonOffset = 50;

    public virtual void Start() {
    }

    public virtual void Update() {
    }

    public virtual void OnGUI() {
        // The string-to-GUIStyle casts below look up styles by name in the current skin, so the
        // skin is set first.
        GUI.skin = HudSkin;
        if (((Car)GameObject.Find("Car").GetComponent(typeof(Car))).clear) {
            GUI.Label(new Rect((float)(Screen.width / 2 - 200), (float)(Screen.height / 2 - 220), (float)400, (float)400),
                string.Empty, (GUIStyle)"windowcl");
            // With height 600 and offset 50, this button's top is 170 and the next one's is 280,
            // so the 100-pixel buttons sit 10 pixels apart.
            if (GUI.Button(new Rect((float)(Screen.width / 2 - 125), (float)(Screen.height / 2 - 80 - ButtonOffset), (float)250, (float)100),
                string.Empty, (GUIStyle)"nextlevel")) {
                Application.LoadLevel(nextlevel);
            }

            if (GUI.Button(new Rect((float)(Screen.width / 2 - 125), (float)(Screen.height / 2 + 30 - ButtonOffset), (float)250, (float)100),
                string.Empty, (GUIStyle)"moregames")) {
                Application.OpenURL(url);
            }
        }

        if (((Car)GameObject.Find("Car").GetComponent(typeof(Car))).lostObj || ((Car)GameObject.Find("Car").GetComponent(typeof(Car))).crashed ||
            ((Car)GameObject.Find("Car").GetComponent(typeof(Car))).outOfTime) {
            GUI.Label(new Rect((float)(Screen.width / 2 - 200), (float)(Screen.height / 2 - 220), (float)400, (float)400), string.Empty, (GUIStyle)"windowgo");
            if (GUI.Button(new Rect((float)(Screen.width / 2 - 125), (float)(Screen.height / 2 - 80 - ButtonOffset), (float)250, (float)100),
                string.Empty, (GUIStyle)"restar")) {
                Application.LoadLevel(Application.loadedLevel);
            }

            if (GUI.Button(new Rect((float)(Screen.width / 2 - 125), (float)(Screen.height / 2 + 30 - ButtonOffset), (float)250, (float)100),
                string.Empty, (GUIStyle)"moregames")) {
                Application.OpenURL(url);
            }
        }
    }
}

// The start: does the Unity host's part for the scripts in src/, through the stand-in in
// stubs/UnityEngine. It makes the objects that the scene would hold, wires the scripts' fields,
// calls Start once, then Update on every script whose object is active each frame, and delivers
// the mouse presses and the collision. All results printed are computed by the scripts.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;

// Every script that the loop sends Start and Update to, in the order added; a component attached
// with AddComponent alone is left out and never gets either message.
var scripts = new List<MonoBehaviour>();
// Attaches a new T to the holder and registers it, so Start and the per-frame Update reach it.
T Add<T>(GameObject holder) where T : MonoBehaviour, new()
{
    T script = holder.AddComponent<T>();
    scripts.Add(script);
    return script;
}
// Unity sends Start and Update as messages, by name.
void Send(MonoBehaviour script, string message) => script.GetType().GetMethod(message).Invoke(script, null);
string Show(Vector3 p) => $"({p.x}, {p.y}, {p.z})";
string Tint(Color32 c) => $"({c.r}, {c.g}, {c.b}, {c.a})";

// Set before any Start runs, so a script that reads the screen size in Start sees 1280 by 720.
Screen.width = 1280;
Screen.height = 720;
var player = new GameObject("player");
// Four block prefabs and the player; each name must match a public field on every generator, since
// the loop below finds the field by that name, and a missing field makes GetField return null and
// SetValue throw.
var prefabs = new[] { "cimen", "toprak", "tas", "kirilmaz" }.Select(n => new GameObject(n)).Append(player).ToList();
var generators = new MonoBehaviour[]
{
    Add<sonsuzsag>(new GameObject("sag")), Add<sonsuzsol>(new GameObject("sol")),
    Add<sonsuzyukari>(new GameObject("yukari")), Add<sonsuzasagi>(new GameObject("asagi")),
};
foreach (var generator in generators)
{
    foreach (var prefab in prefabs)
        generator.GetType().GetField(prefab.name).SetValue(generator, prefab);
    // Each generator starts where the player stands, which is (0, 0, 0) here because no position
    // has been set yet.
    generator.transform.position = player.transform.position;
}

// The jumper is not registered, so it gets no Start or Update; it only carries yerdemi for the
// ball to set.
var jumper = new GameObject("jumper").AddComponent<yonzipla>();
var ball = Add<ziplama>(new GameObject("ball"));
ball.baglayonzipla = jumper.gameObject;
ball.transform.position = new Vector3(0, 2, 0);

var resumeButton = new GameObject("resume button");
// resume reads the button's GUITexture through guiTexture, which looks the component up on the
// same object, so the GUITexture must be attached.
resumeButton.AddComponent<GUITexture>();
var resumeScript = Add<resume>(resumeButton);
var pauseOverlay = new[] { "siyahgolge", "butonexitgame", "butonmainmenu", "butonresume", "yazipaused", "bosluk" };
var hud = new[] { "imlec", "ekranbutonlar", "altbar", "pause" };
// One object per name; each name must match a public field of resume, which the loop below fills
// by reflection.
var menu = pauseOverlay.Concat(hud).ToDictionary(n => n, n => new GameObject(n));
foreach (var pair in menu)
    typeof(resume).GetField(pair.Key).SetValue(resumeScript, pair.Value);
foreach (var name in pauseOverlay)
    menu[name].SetActive(false);
// An inactive holder keeps its scripts out of the per-frame Update, though Start still reaches
// them.
resumeButton.SetActive(false);

var optionsButton = new GameObject("options button");
optionsButton.AddComponent<GUITexture>();
var optionsScript = Add<options>(optionsButton);
var system = new GameObject("system");
Add<backtusu>(system);
Add<ekrankararma>(system);

// Start goes to each registered script once, active or not, before the first frame.
foreach (var script in scripts)
    Send(script, "Start");
Rect inset = optionsScript.guiTexture.pixelInset;
Console.WriteLine($"options: pixelInset ({inset.x}, {inset.y}, {inset.width}, {inset.height}) on a {Screen.width}x{Screen.height} screen");

var laid = generators.ToDictionary(g => g, g => new List<GameObject>());
for (int frame = 0; !Application.quitAsked; frame++)
{
    // Frames 30 to 39 each move the player one unit in x, so it ends at x 10.
    if (frame >= 30 && frame < 40)
        player.transform.position = new Vector3(player.transform.position.x + 1, 0, 0);
    // Dropped to y -12, below the -9 at which the tests expect a respawn; the ball's Update runs
    // later in this frame, before the print below.
    if (frame == 40)
        ball.transform.position = new Vector3(3, -12, 5);
    if (frame == 42)
    {
        // The pause button's work: stop time, show the pause overlay and the resume button, hide the HUD.
        Time.timeScale = 0;
        foreach (var pair in menu)
            pair.Value.SetActive(pauseOverlay.Contains(pair.Key));
        resumeButton.SetActive(true);
    }
    // Escape is down only on frame 44 and null on every other frame, so GetKeyDown sees it on that
    // one frame.
    Input.keyDown = frame == 44 ? KeyCode.Escape : null;

    foreach (var script in scripts.Where(s => s.gameObject.activeSelf))
    {
        // Object.instantiated only grows, so the entries past this count are what this script's
        // Update made; only generators are keys in laid, so blocks made by other scripts are not
        // kept.
        int before = Object.instantiated.Count;
        Send(script, "Update");
        if (laid.TryGetValue(script, out var blocks))
            blocks.AddRange(Object.instantiated.Skip(before));
    }

    if (frame == 40)
    {
        Console.WriteLine($"ziplama: the ball fell to y -12 and stands at {Show(ball.transform.position)}");
        // The collision is delivered by hand after this frame's Updates.
        ball.OnCollisionEnter(new Collision());
        Console.WriteLine($"ziplama: after a collision yonzipla.yerdemi is {jumper.yerdemi}");
    }
    // Pressed on the frame after the pause, and only if the resume button is shown; down and up
    // are sent in that order, with the state printed after each.
    if (frame == 43 && resumeButton.activeSelf)
    {
        resumeScript.OnMouseDown();
        Console.WriteLine($"resume: pressed, timeScale {Time.timeScale}, tint {Tint(resumeScript.guiTexture.color)}");
        resumeScript.OnMouseUp();
        Console.WriteLine($"resume: released, timeScale {Time.timeScale}, tint {Tint(resumeScript.guiTexture.color)}, button shown: {resumeButton.activeSelf}");
        Console.WriteLine("resume: shown " + string.Join(", ", menu.Where(p => p.Value.activeSelf).Select(p => p.Key))
            + "; hidden " + string.Join(", ", menu.Where(p => !p.Value.activeSelf).Select(p => p.Key)));
    }
    // Printed once, on the frame whose Updates set quitAsked; the loop stops after that frame.
    if (Application.quitAsked)
        Console.WriteLine($"backtusu: Escape on frame {frame}, quitting asked: {Application.quitAsked}");
}

Console.WriteLine($"the player walked to {Show(player.transform.position)}");
foreach (var generator in generators)
    Console.WriteLine($"{generator.GetType().Name}: stands at {Show(generator.transform.position)}, laid "
        + string.Join(", ", laid[generator].GroupBy(b => b.name).Select(layer => $"{layer.Count()} {layer.Key}")));
Console.WriteLine($"ekrankararma: sleepTimeout {Screen.sleepTimeout}");

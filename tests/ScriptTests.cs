using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

// Screen, Input, Time, Application and Object.instantiated are static in the stand-in.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests
{
    /// <summary>
    /// Makes each generator type from its name, because InlineData passes only the name.
    /// </summary>
    static readonly Dictionary<string, Func<GameObject, MonoBehaviour>> generators = new Dictionary<string, Func<GameObject, MonoBehaviour>>
    {
        ["sonsuzsag"] = o => o.AddComponent<sonsuzsag>(),
        ["sonsuzsol"] = o => o.AddComponent<sonsuzsol>(),
        ["sonsuzyukari"] = o => o.AddComponent<sonsuzyukari>(),
        ["sonsuzasagi"] = o => o.AddComponent<sonsuzasagi>(),
    };

    /// <summary>
    /// One string per block, so expected and laid blocks can be compared as sorted lists whatever
    /// order they were made in.
    /// </summary>
    static string Block(string name, Vector3 p) => $"{name} {p.x} {p.y} {p.z}";

    /// <summary>
    /// dx and dz are the step each generator is expected to take; Update and MyFunction are
    /// expected to act alike.
    /// </summary>
    [Theory]
    [InlineData("sonsuzsag", "Update", 1, 0)]
    [InlineData("sonsuzsag", "MyFunction", 1, 0)]
    [InlineData("sonsuzsol", "Update", -1, 0)]
    [InlineData("sonsuzsol", "MyFunction", -1, 0)]
    [InlineData("sonsuzyukari", "Update", 0, 1)]
    [InlineData("sonsuzyukari", "MyFunction", 0, 1)]
    [InlineData("sonsuzasagi", "Update", 0, -1)]
    [InlineData("sonsuzasagi", "MyFunction", 0, -1)]
    public void Generator_lays_one_slice_within_23_ahead_and_steps_its_way(string script, string method, int dx, int dz)
    {
        GameObject player = new GameObject("player");
        player.transform.position = new Vector3(4, 1, -7);
        MonoBehaviour generator = generators[script](new GameObject(script));
        foreach (string field in new[] { "cimen", "toprak", "tas", "kirilmaz" })
            generator.GetType().GetField(field).SetValue(generator, new GameObject(field));
        generator.GetType().GetField("player").SetValue(generator, player);
        Action step = () => generator.GetType().GetMethod(method).Invoke(generator, null);

        // Cleared so that only this step's blocks are counted.
        Object.instantiated.Clear();
        generator.transform.position = player.transform.position;
        step();
        // Layer name by depth below the surface: depth 0 is cimen, 1 and 2 toprak, 3 to 8 tas, 9
        // kirilmaz.
        string[] layers = { "cimen", "toprak", "toprak", "tas", "tas", "tas", "tas", "tas", "tas", "kirilmaz" };
        // 46 offsets from -23 to 22 times 10 depths gives 460 blocks, laid across the direction of
        // travel at y 0 down to -9; for sonsuzsag at (4, 1, -7) that is x 4 and z -30 to 15.
        var expected = from across in Enumerable.Range(-23, 46)
                       from depth in Enumerable.Range(0, 10)
                       select Block(layers[depth], dx != 0 ? new Vector3(4, -depth, -7 + across) : new Vector3(4 + across, -depth, -7));
        Assert.Equal(expected.OrderBy(b => b), Object.instantiated.Select(b => Block(b.name, b.transform.position)).OrderBy(b => b));
        // One step in the generator's direction, with the player's y kept.
        Assert.Equal(new Vector3(4 + dx, 1, -7 + dz), generator.transform.position);

        Object.instantiated.Clear();
        // At 23 ahead a full slice of 460 is still expected.
        generator.transform.position = new Vector3(4 + 23 * dx, 1, -7 + 23 * dz);
        step();
        Assert.Equal(460, Object.instantiated.Count);

        Object.instantiated.Clear();
        // At 24 ahead nothing is expected to be laid and the generator is expected to stay put, so
        // the reach ends between 23 and 24.
        Vector3 far = new Vector3(4 + 24 * dx, 1, -7 + 24 * dz);
        generator.transform.position = far;
        step();
        Assert.Empty(Object.instantiated);
        Assert.Equal(far, generator.transform.position);
    }

    [Fact]
    public void Ball_at_minus_9_respawns_at_30_2_30_and_a_ball_above_stays()
    {
        ziplama ball = new GameObject("ball").AddComponent<ziplama>();
        ball.transform.position = new Vector3(5, -9, -4);
        ball.Update();
        Assert.Equal(new Vector3(30, 2, 30), ball.transform.position);

        // Half a unit above -9, the ball is expected to stay where it is.
        ball.transform.position = new Vector3(5, -8.5f, -4);
        ball.Update();
        Assert.Equal(new Vector3(5, -8.5f, -4), ball.transform.position);
    }

    [Fact]
    public void Collision_grounds_the_wired_yonzipla()
    {
        yonzipla jumper = new GameObject("jumper").AddComponent<yonzipla>();
        ziplama ball = new GameObject("ball").AddComponent<ziplama>();
        ball.baglayonzipla = jumper.gameObject;
        ball.OnCollisionEnter(new Collision());
        Assert.True(jumper.yerdemi);
    }

    [Fact]
    public void Resume_button_darkens_on_press_and_on_release_resumes_and_hides_the_pause_menu()
    {
        GameObject button = new GameObject("resume");
        GUITexture texture = button.AddComponent<GUITexture>();
        resume script = button.AddComponent<resume>();
        // Objects expected hidden after the release and objects expected shown; before the press
        // the state is the reverse, as the pause leaves it.
        string[] hidden = { "siyahgolge", "butonexitgame", "butonmainmenu", "butonresume", "yazipaused", "bosluk" };
        string[] shown = { "imlec", "ekranbutonlar", "altbar", "pause" };
        var objects = hidden.Concat(shown).ToDictionary(n => n, n => new GameObject(n));
        foreach (var pair in objects)
            typeof(resume).GetField(pair.Key).SetValue(script, pair.Value);
        foreach (string name in shown)
            objects[name].SetActive(false);
        // Time is stopped as the pause would stop it, so the release setting it back to 1 can be
        // seen.
        Time.timeScale = 0;

        script.OnMouseDown();
        Assert.Equal(new Color32(36, 36, 36, 128), texture.color);

        script.OnMouseUp();
        Assert.Equal(1, Time.timeScale);
        Assert.All(hidden, n => Assert.False(objects[n].activeSelf, n));
        Assert.All(shown, n => Assert.True(objects[n].activeSelf, n));
        Assert.Equal(new Color32(128, 128, 128, 128), texture.color);
        Assert.False(button.activeSelf);
    }

    [Fact]
    public void Options_places_its_inset_by_the_screen_size()
    {
        Screen.width = 1050;
        Screen.height = 700;
        GameObject button = new GameObject("options");
        GUITexture texture = button.AddComponent<GUITexture>();
        button.AddComponent<options>().Start();
        // Expected for a 1050 by 700 screen; width and height are compared to three decimal
        // places.
        Assert.Equal(10, texture.pixelInset.x);
        Assert.Equal(-233, texture.pixelInset.y);
        Assert.Equal(208.251, texture.pixelInset.width, 3);
        Assert.Equal(68.060, texture.pixelInset.height, 3);
    }

    [Fact]
    public void Escape_quits_and_no_key_does_not()
    {
        backtusu back = new GameObject("back").AddComponent<backtusu>();
        // Statics are reset first, since another test may have left quitAsked set or a key down.
        Application.quitAsked = false;
        Input.keyDown = null;
        back.Update();
        Assert.False(Application.quitAsked);

        Input.keyDown = KeyCode.Escape;
        back.Update();
        // Released so that no later test sees Escape down.
        Input.keyDown = null;
        Assert.True(Application.quitAsked);
    }

    [Fact]
    public void Screen_is_kept_from_sleeping()
    {
        // Starts at 0, so the -1 that Update is expected to set can be seen.
        Screen.sleepTimeout = 0;
        new GameObject("screen").AddComponent<ekrankararma>().Update();
        Assert.Equal(-1, Screen.sleepTimeout);
    }
}

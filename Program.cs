/*
 * Simulates Unity's frame loop, invoking scripts' non-public Awake, Start and Update methods by
 * reflection. LoadScene sends Awake to both new scripts before Start to either, then keeps the
 * earlier scripts marked kept and appends the new ones. Main reloads at frame 100, calls quit_game
 * at frame 150, and loops until Application.hasQuit is set.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

// Does the Unity engine's part.
public class Program
{
    private static List<MonoBehaviour> scene = new List<MonoBehaviour>();

    public static void Send(MonoBehaviour script, string message)
    {
        // Public methods are not matched by these flags, so a public Update is silently skipped.
        MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic);
        if (method != null && !script.gameObject.destroyed)
        {
            method.Invoke(script, null);
        }
    }

    private static void LoadScene()
    {
        MonoBehaviour[] loaded = { new AdMobOnPause(), new quit() };
        foreach (MonoBehaviour script in loaded) Send(script, "Awake");
        foreach (MonoBehaviour script in loaded) Send(script, "Start");
        scene = scene.Where(script => script.gameObject.kept).Concat(loaded).ToList();
    }

    public static void Main()
    {
        LoadScene();
        for (int frame = 1; !Application.hasQuit; frame++)
        {
            foreach (MonoBehaviour script in scene) Send(script, "Update");
            if (frame == 100) LoadScene();
            if (frame == 150) scene.OfType<quit>().Single().quit_game();
        }
    }
}

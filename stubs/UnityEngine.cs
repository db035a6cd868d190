// Stand-in for the Unity engine.
namespace UnityEngine;

public class Object
{
    public bool destroyed;
    public bool kept;

    public static void Destroy(Object obj)
    {
        // The stub only sets a flag; Unity really destroys the object after the current Update
        // loop.
        obj.destroyed = true;
    }

    public static void DontDestroyOnLoad(Object target)
    {
        target.kept = true;
    }
}

public class GameObject : Object
{
}

public class Transform
{
    public GameObject gameObject;
}

public class MonoBehaviour : Object
{
    public GameObject gameObject = new GameObject();

    public Transform transform { get { return new Transform { gameObject = gameObject }; } }
}

public static class Debug
{
    public static void Log(string message)
    {
        System.Console.WriteLine(message);
    }
}

public static class Application
{
    public static bool hasQuit;

    public static void Quit()
    {
        hasQuit = true;
    }
}

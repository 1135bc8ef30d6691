// A stand-in for the Unity engine's static services, which are not rebuilt here: the host sets
// the screen and the key down, and reads what the scripts set. No frame loop, and Quit ends nothing.
namespace UnityEngine
{
    public enum KeyCode
    {
        Escape
    }

    public static class Input
    {
        /// <summary>The key that the host sets down for this frame, or null.</summary>
        public static KeyCode? keyDown;

        public static bool GetKeyDown(KeyCode key) => keyDown == key;
    }

    public static class Application
    {
        /// <summary>Set by Quit, for the host to read.</summary>
        public static bool quitAsked;

        public static void Quit() => quitAsked = true;
    }

    public static class Screen
    {
        public static int width, height;
        public static int sleepTimeout;
    }

    public static class Time
    {
        public static float timeScale = 1;
    }
}

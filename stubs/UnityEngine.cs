// A plain stand-in for the Unity engine: only the members the script uses, plus the fields
// through which the host (example/) sets the window, the monitor and the key pressed this frame.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Resolution
    {
        public int width;
        public int height;
    }

    public enum KeyCode
    {
        None,
        F11
    }

    public static class Mathf
    {
        public static float Abs(float f)
        {
            return System.Math.Abs(f);
        }
    }

    public static class Input
    {
        public static KeyCode keyDown;

        public static bool GetKeyDown(KeyCode key)
        {
            return key == keyDown;
        }
    }

    public static class Screen
    {
        public static int width;
        public static int height;
        public static bool fullScreen;
        public static Resolution currentResolution;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
        }
    }
}

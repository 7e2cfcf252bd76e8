using System;
using System.Reflection;
using UnityEngine;

// Plays the Unity player's part: args are the monitor's width and height; each line of
// standard input is a frame ("W H" drags the window to that size, "F11" presses that key).
public static class Program
{
    public static void Main(string[] args)
    {
        Screen.currentResolution = new Resolution { width = int.Parse(args[0]), height = int.Parse(args[1]) };
        var controller = new WindowAspectRatioController();
        Play(controller, "Start");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] size = line.Split(' ');
            if (size.Length == 2 && int.TryParse(size[0], out int width) && int.TryParse(size[1], out int height))
            {
                Screen.SetResolution(width, height, Screen.fullScreen);
            }
            Input.keyDown = line == "F11" ? KeyCode.F11 : KeyCode.None;
            Play(controller, "Update");
        }
    }

    private static void Play(WindowAspectRatioController controller, string method)
    {
        typeof(WindowAspectRatioController).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(controller, null);
        Console.WriteLine($"{Screen.width}x{Screen.height} {(Screen.fullScreen ? "full screen" : "window")}");
    }
}

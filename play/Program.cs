using System;
using System.Globalization;
using System.IO;
using UnityEngine;

/// <summary>
/// The host's part of the engine: points PlayerPrefs at a file in the working folder, builds the main scene,
/// runs the frame loop for a number of seconds (first argument, default 10), sends the app pause, saves
/// PlayerPrefs and prints what the screen shows.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        float seconds = 10f;
        if (args.Length > 0)
        {
            seconds = float.Parse(args[0], CultureInfo.InvariantCulture);
        }
        PlayerPrefs.UseFile(Path.Combine(Directory.GetCurrentDirectory(), "playerprefs.txt"));
        MainScene.Build();
        FrameLoop.Run(seconds);
        FrameLoop.SendApplicationPause(true);
        PlayerPrefs.Save();
        Console.WriteLine(FrameLoop.DescribeScreen());
        return 0;
    }
}

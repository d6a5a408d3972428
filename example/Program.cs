using System;
using UnityEngine;

/// <summary>
/// The start: does Unity's part and no more. It lays out the scenes that the scripts look up,
/// loads Loading and runs frames, reading commands from standard input.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        MailPrefabs.Register();
        UnityEngine.SceneManagement.SceneManager.LoadScene("Loading");
        Engine.Frame(0.1f);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            var parts = line.Trim().Split(' ', 2);
            if (parts[0] == "wait" && parts.Length > 1) Engine.Run(float.Parse(parts[1], System.Globalization.CultureInfo.InvariantCulture));
            Console.WriteLine("money " + GameManager._Para + "  crystals " + GameManager._Crystal);
        }
    }
}

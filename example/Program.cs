using System;
using System.IO;
using UnityEngine;

/// <summary>
/// dotnet run --project example -- [Scene]: loads the scene (Home by default) and reads commands from
/// standard input. PlayerPrefs last between runs in playerprefs.json in the working folder.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        PlayerPrefs.Load(Path.Combine(Directory.GetCurrentDirectory(), "playerprefs.json"));
        Game game = new Game(Console.Out);
        game.LoadScene(args.Length > 0 ? args[0] : "Home");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (Console.IsInputRedirected) Console.WriteLine("> " + line);
            if (!game.Execute(line)) return;
        }
        PlayerPrefs.Save();
    }
}

using System;
using System.IO;
using UnityEngine;

/// <summary>Starts the game: builds the first scene, Menu, then runs the typed commands of standard
/// input, one a line, until quit or the end of input.</summary>
public static class Program
{
    public static int Main(string[] args)
    {
        string data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "game-data");
        string promo = null;
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--data") data = args[i + 1];
            else if (args[i] == "--promo") promo = args[i + 1];
        }
        StandInHost.logWriter = Console.Out;
        Host host = new Host(data, promo, Console.Out);
        host.start();
        string line;
        while (!host.quit && (line = Console.ReadLine()) != null)
            host.run(line);
        return 0;
    }
}

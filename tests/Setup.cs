using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the program as its Main does, with a fresh save folder (or the one given) and the
/// game's static state as a new process has it.</summary>
public static class Setup
{
    public static string data;

    public static Host start(string promoUrl = null, Action<string> beforeStart = null, string dataPath = null)
    {
        data = dataPath ?? Path.Combine(Path.GetTempPath(), "game-tests", Path.GetRandomFileName());
        StandInHost.Restart();
        foreach (Type type in typeof(Menu).Assembly.GetTypes())
            if (!type.IsGenericTypeDefinition && type.TypeInitializer != null) rerun(type.TypeInitializer);
        Directory.CreateDirectory(data);
        beforeStart?.Invoke(data);
        Host host = new Host(data, promoUrl, TextWriter.Null);
        host.start();
        return host;
    }

    /// <summary>Starts the program and loads the level's scene, as `scene LevelNNN` does; a level that
    /// only the purchase opens is bought first.</summary>
    public static Host level(int id)
    {
        Host host = start();
        if (Host.needsPurchase("Level" + id)) buy();
        host.run("scene Level" + id);
        return host;
    }

    /// <summary>Opens selector slot `slot` from the menu: the save has the slot before it finished,
    /// and a slot that only the purchase opens is bought first.</summary>
    public static Host fromMenu(int slot)
    {
        Host host = start(null, dir =>
        {
            StandInHost.SetDataPath(dir);
            PlayerSave.init();
            PlayerSave.current.startedLevel1 = true;
            PlayerSave.current.levelFinished[Menu.levelMapping[Menu.episodeIndex][slot - 2] - 1] = 1;
            PlayerSave.flush();
        });
        if (Host.needsPurchase("Level" + Menu.levelMapping[Menu.episodeIndex][slot - 1])) buy();
        run(host, "press Play", "wait 1.5", "press Level" + slot, "wait 3");
        Assert.Equal("Level" + Menu.levelMapping[Menu.episodeIndex][slot - 1], StandInHost.sceneName);
        return host;
    }

    /// <summary>Buys the game: the store's test call marks the all-levels product owned, and a restore
    /// finds it.</summary>
    public static void buy()
    {
        UnityEngine.Purchasing.Store.MarkOwnedForTest("test.all_levels");
        Products.restorePurchases();
    }

    public static void run(Host host, params string[] lines)
    {
        foreach (string line in lines)
            host.run(line);
    }

    /// <summary>Runs a static constructor's body again, which sets the statics back to their first
    /// values (ConstructorInfo.Invoke does nothing once the type is set up).</summary>
    static unsafe void rerun(System.Reflection.ConstructorInfo typeInitializer)
    {
        ((delegate*<void>)typeInitializer.MethodHandle.GetFunctionPointer())();
    }
}

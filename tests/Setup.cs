using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the program as its Main does, with a fresh save folder and the game's static
/// state as a new process has it.</summary>
public static class Setup
{
    public static string data;

    public static Host start(string promoUrl = null, Action<string> beforeStart = null)
    {
        data = Path.Combine(Path.GetTempPath(), "game-tests", Path.GetRandomFileName());
        StandInHost.Restart();
        foreach (Type type in typeof(Menu).Assembly.GetTypes())
            if (!type.IsGenericTypeDefinition && type.TypeInitializer != null) rerun(type.TypeInitializer);
        Directory.CreateDirectory(data);
        beforeStart?.Invoke(data);
        Host host = new Host(data, promoUrl, TextWriter.Null);
        host.start();
        return host;
    }

    /// <summary>Runs a static constructor's body again, which sets the statics back to their first
    /// values (ConstructorInfo.Invoke does nothing once the type is set up).</summary>
    static unsafe void rerun(System.Reflection.ConstructorInfo typeInitializer)
    {
        ((delegate*<void>)typeInitializer.MethodHandle.GetFunctionPointer())();
    }
}

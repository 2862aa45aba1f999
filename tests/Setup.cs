using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the program as its Main does, with a fresh save folder.</summary>
public static class Setup
{
    public static Host start()
    {
        string data = Path.Combine(Path.GetTempPath(), "game-tests", Path.GetRandomFileName());
        Host host = new Host(data, null, TextWriter.Null);
        host.start();
        return host;
    }
}

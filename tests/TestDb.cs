using System;
using System.IO;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test works on its own copy of the program's empty database.
/// </summary>
public static class TestDb
{
    public static string NewFile()
    {
        string file = Path.Combine(Path.GetTempPath(), "player_test_" + Guid.NewGuid().ToString("N") + ".db3");
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "english.player.db3"), file);
        return file;
    }
}

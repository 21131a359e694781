using System;
using System.IO;

/// <summary>
/// Points the program at a fresh database folder, once for the whole test run.
/// </summary>
internal static class TestDatabase
{
    private static readonly string folder = Path.Combine(Path.GetTempPath(), "pos-tests-" + Guid.NewGuid().ToString("N"));

    public static void Use()
    {
        Environment.SetEnvironmentVariable(DatabaseService.FolderVariable, folder);
        // The licence server's address points at this machine, where nothing answers.
        Environment.SetEnvironmentVariable(StringDecoder.bcq(-1572222254), "http://127.0.0.1:9/");
    }
}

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
    }
}

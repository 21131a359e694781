using System;
using System.Data.SQLite;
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

    /// <summary>Stores a group of the type, as the group screens would.</summary>
    public static void AddGroup(string type, string name)
    {
        GarneVel.SessionStore.GetDataService().GetGroups();
        using (var connection = new SQLiteConnection("Data Source=" + DatabaseService.DatabasePath))
        {
            connection.Open();
            using (var command = new SQLiteCommand("INSERT INTO Gruplar (grupTuru, grupAdi) VALUES (@t, @n)", connection))
            {
                command.Parameters.AddWithValue("@t", type);
                command.Parameters.AddWithValue("@n", name);
                command.ExecuteNonQuery();
            }
        }
    }
}

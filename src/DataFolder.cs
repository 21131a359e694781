using System;

/// <summary>
/// The folder of the program's data: the database and the prompt state.
/// </summary>
public static class DataFolder
{
    /// <summary>
    /// The folder the environment variable or the setting names, else the program's folder.
    /// </summary>
    public static string Get()
    {
        string folder = Environment.GetEnvironmentVariable(DatabaseService.FolderVariable);
        if (string.IsNullOrEmpty(folder))
            folder = AppPaths.Oku().VeriKlasoru;
        return string.IsNullOrEmpty(folder) ? AppContext.BaseDirectory : folder;
    }
}

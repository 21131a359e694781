using System;
using System.IO;

public sealed partial class DatabaseService
{
    /// <summary>
    /// Keeps a copy of the whole database as it stands on the date, beside it in the data folder.
    /// </summary>
    public void ArchiveByDate(DateTime date)
    {
        string archive = Path.Combine(Path.GetDirectoryName(DatabasePath), "arsiv-" + date.ToString("yyyyMMdd") + ".db");
        File.Delete(archive);
        using (var connection = Baglan())
            Calistir(connection, "VACUUM INTO @dosya", ("@dosya", archive));
    }
}

/*
 * Keeps a single licence row holding a key and a day: ShowError makes sure the row exists and then
 * sets it, and the two getters each read one column.
 */
using System.Data.SQLite;

public sealed partial class DatabaseService
{
    private static void LisansTablosunuOlustur(SQLiteConnection connection)
    {
        // CHECK (id = 1) allows no more than one row.
        Calistir(connection, "CREATE TABLE IF NOT EXISTS Lisans (id INTEGER PRIMARY KEY CHECK (id = 1), anahtar TEXT NOT NULL DEFAULT '', gun TEXT NOT NULL DEFAULT '')");
    }

    /// <summary>
    /// Keeps the protected licence day; a key, when given, replaces the stored one.
    /// </summary>
    public void ShowError(string a, string b, string c)
    {
        using (var connection = Baglan())
        {
            // Ensures the row exists, so the UPDATE below always has a row to change.
            Calistir(connection, "INSERT OR IGNORE INTO Lisans (id) VALUES (1)");
            // A null or empty b keeps the stored key; the day is always overwritten, null becoming
            // "".
            Calistir(connection, "UPDATE Lisans SET gun = @gun, anahtar = CASE WHEN @anahtar = '' THEN anahtar ELSE @anahtar END WHERE id = 1",
                ("@gun", c ?? string.Empty), ("@anahtar", b ?? string.Empty));
        }
    }

    public string GetLicenseDay() => LisansAlani("gun");

    public string GetLicenseKey() => LisansAlani("anahtar");

    /// <summary>
    /// The column name goes into the SQL text; only the two literal names above are passed. A
    /// missing row or NULL value gives "".
    /// </summary>
    private static string LisansAlani(string column)
    {
        using (var connection = Baglan())
        using (var command = Komut(connection, "SELECT " + column + " FROM Lisans WHERE id = 1"))
            return command.ExecuteScalar() as string ?? string.Empty;
    }
}

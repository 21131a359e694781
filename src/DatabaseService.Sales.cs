using System;
using System.Data.SQLite;

/// <summary>
/// The card terminal's requests, with the answers it writes back.
/// </summary>
public sealed partial class DatabaseService
{
    private static void SatisTablolariniOlustur(SQLiteConnection connection)
    {
        // durum: 0 sent and not yet answered, 8 under way (mesaj tells the progress), 1 approved, 2 declined (mesaj tells why).
        Calistir(connection, @"CREATE TABLE IF NOT EXISTS OdemeIstekleri (
            istekId INTEGER PRIMARY KEY AUTOINCREMENT, satisId INTEGER NOT NULL, tutar NUMERIC NOT NULL DEFAULT 0, aciklama TEXT,
            durum INTEGER NOT NULL DEFAULT 0, mesaj TEXT NOT NULL DEFAULT '', tarih REAL NOT NULL)");
    }

    /// <summary>
    /// Hands the sale booked last to the card terminal as a new request that waits for its answer;
    /// false when there is no sale to send.
    /// </summary>
    public bool SendPaymentRequest()
    {
        using (var connection = Baglan())
        {
            using (var command = Komut(connection, @"INSERT INTO OdemeIstekleri (satisId, tutar, aciklama, tarih)
                SELECT satisId, tutar, aciklama, @tarih FROM Satislar ORDER BY satisId DESC LIMIT 1", ("@tarih", DateTime.Now.ToOADate())))
                return command.ExecuteNonQuery() == 1;
        }
    }

    /// <summary>The state and message of the latest terminal request; (0, "") while none is answered.</summary>
    public (int, string) GetPaymentStatus()
    {
        using (var connection = Baglan())
        using (var command = Komut(connection, "SELECT durum, mesaj FROM OdemeIstekleri ORDER BY istekId DESC LIMIT 1"))
        using (var reader = command.ExecuteReader())
            return reader.Read() ? (Convert.ToInt32(reader["durum"]), reader["mesaj"] as string ?? string.Empty) : (0, string.Empty);
    }
}

using System.Linq;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using GarneVel;

/// <summary>
/// Stock transfers, stock counts and the products' sale items.
/// </summary>
public sealed partial class DatabaseService
{
    private static void StokTablolariniOlustur(SQLiteConnection connection)
    {
        Calistir(connection, @"CREATE TABLE IF NOT EXISTS StokAktarimlari (
            aktarimId INTEGER PRIMARY KEY AUTOINCREMENT, tarih TEXT NOT NULL, kullanici TEXT, stokId INTEGER NOT NULL, miktar NUMERIC NOT NULL)");
        Calistir(connection, @"CREATE TABLE IF NOT EXISTS Sayimlar (
            sayimId INTEGER PRIMARY KEY AUTOINCREMENT, tarih TEXT NOT NULL, kullanici TEXT)");
        Calistir(connection, @"CREATE TABLE IF NOT EXISTS SayimDetaylari (
            sayimDetayId INTEGER PRIMARY KEY AUTOINCREMENT, sayimId INTEGER NOT NULL, stokId INTEGER NOT NULL, barkodNo TEXT,
            programStok NUMERIC NOT NULL, sayilanStok NUMERIC NOT NULL, fark NUMERIC NOT NULL)");
    }

    /// <summary>
    /// Every barcode of every product as an item with the product's prices, by product name; a
    /// product with no barcode kept gives one item with its own.
    /// </summary>
    public List<ProductItem> GetProductItems()
        => Oku(@"SELECT COALESCE(b.barkodNo, u.barkodNo) AS barkodNo, u.stokId, u.urunAdi, u.alisFiyati,
                u.satisFiyati1, u.satisFiyati2, u.satisFiyati3
            FROM Urunler u LEFT JOIN Barkodlar b ON b.stokId = CAST(u.stokId AS TEXT) ORDER BY u.urunAdi, u.stokId, b.barkodId",
            reader => new ProductItem
            {
                barkodNo = reader["barkodNo"].ToString(),
                stokId = reader["stokId"].ToString(),
                urunAdi = reader["urunAdi"].ToString(),
                alisFiyati = Convert.ToDecimal(reader["alisFiyati"]),
                satisFiyati1 = Convert.ToDecimal(reader["satisFiyati1"]),
                satisFiyati2 = Convert.ToDecimal(reader["satisFiyati2"]),
                satisFiyati3 = Convert.ToDecimal(reader["satisFiyati3"]),
            });

    /// <summary>The product that carries the barcode, as its own or among its barcodes; null when none does.</summary>
    public Clss_Urunler FindProductByBarcode(string barkodNo)
        => Oku("SELECT stokId, " + UrunAlanlari + @" FROM Urunler WHERE barkodNo = @barkod
            OR CAST(stokId AS TEXT) IN (SELECT stokId FROM Barkodlar WHERE barkodNo = @barkod) ORDER BY stokId LIMIT 1", UrunOku,
            ("@barkod", barkodNo)).FirstOrDefault();

    /// <summary>
    /// Takes each quantity out of its product's stock and records it as transferred, all at once:
    /// when a product has less stock than its quantity, nothing changes and false comes back.
    /// </summary>
    public bool TransferStock(Dictionary<int, decimal> quantities, string user)
    {
        string date = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        using (var connection = Baglan())
        using (var transaction = connection.BeginTransaction())
        {
            foreach (KeyValuePair<int, decimal> line in quantities)
            {
                using (var command = Komut(connection, "UPDATE Urunler SET mevcutStok = mevcutStok - @miktar WHERE stokId = @stokId AND @miktar > 0 AND mevcutStok >= @miktar",
                    ("@miktar", line.Value), ("@stokId", line.Key)))
                {
                    if (command.ExecuteNonQuery() != 1)
                        return false;
                }
                Calistir(connection, "INSERT INTO StokAktarimlari (tarih, kullanici, stokId, miktar) VALUES (@tarih, @kullanici, @stokId, @miktar)",
                    ("@tarih", date), ("@kullanici", user), ("@stokId", line.Key), ("@miktar", line.Value));
            }
            transaction.Commit();
        }
        return true;
    }

    /// <summary>Records a stock count with its rows, each with its difference; returns the count's id.</summary>
    public int SaveStockCount(List<StockCountRow> rows, string user)
    {
        using (var connection = Baglan())
        using (var transaction = connection.BeginTransaction())
        {
            Calistir(connection, "INSERT INTO Sayimlar (tarih, kullanici) VALUES (@tarih, @kullanici)",
                ("@tarih", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")), ("@kullanici", user));
            int sayimId = (int)connection.LastInsertRowId;
            foreach (StockCountRow row in rows)
            {
                Calistir(connection, @"INSERT INTO SayimDetaylari (sayimId, stokId, barkodNo, programStok, sayilanStok, fark)
                    VALUES (@sayimId, @stokId, @barkodNo, @programStok, @sayilanStok, @fark)",
                    ("@sayimId", sayimId), ("@stokId", row.stokId), ("@barkodNo", row.barkodNo),
                    ("@programStok", row.programStok), ("@sayilanStok", row.sayilanStok), ("@fark", row.fark));
                row.sayimId = sayimId;
                row.sayimDetayId = (int)connection.LastInsertRowId;
            }
            transaction.Commit();
            return sayimId;
        }
    }
}

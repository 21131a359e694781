/*
 * Creates the product and barcode tables and keeps products together with their extra barcodes.
 * SaveProduct inserts or updates a product by stokId and, in the same transaction, adds the
 * product's own barcode to Barkodlar, so lookups that search Barkodlar also find it. Barkodlar
 * stores stokId as TEXT, so every read and write of it here passes the id as a string. The UNIQUE
 * pair on Barkodlar is what lets BarkodEkle skip repeats. UrunOku maps rows selected with the
 * UrunAlanlari column list.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using GarneVel;

/// <summary>
/// Products and their barcodes.
/// </summary>
public sealed partial class DatabaseService
{
    /// <summary>
    /// Stock and price columns are NOT NULL with a 0 default, so UrunOku can convert them without
    /// null checks; kdv is a whole percentage, which the report query divides as kdv / (100 + kdv).
    /// </summary>
    private static void UrunTablolariniOlustur(SQLiteConnection connection)
    {
        Calistir(connection, @"CREATE TABLE IF NOT EXISTS Urunler (
            stokId INTEGER PRIMARY KEY AUTOINCREMENT, stokKodu TEXT, barkodNo TEXT, urunAdi TEXT NOT NULL,
            urunGrubu TEXT, marka TEXT, olcuBirimi TEXT, rafNo TEXT, kisimNo TEXT,
            mevcutStok NUMERIC NOT NULL DEFAULT 0, asgariStok NUMERIC NOT NULL DEFAULT 0, alisFiyati NUMERIC NOT NULL DEFAULT 0,
            ortalamaMaliyet NUMERIC NOT NULL DEFAULT 0, satisFiyati1 NUMERIC NOT NULL DEFAULT 0, satisFiyati2 NUMERIC NOT NULL DEFAULT 0,
            satisFiyati3 NUMERIC NOT NULL DEFAULT 0, kdv INTEGER NOT NULL DEFAULT 0)");
        // stokId here is TEXT, not INTEGER. The UNIQUE pair lets one barcode belong to two
        // products but not twice to the same product.
        Calistir(connection, @"CREATE TABLE IF NOT EXISTS Barkodlar (
            barkodId INTEGER PRIMARY KEY AUTOINCREMENT, stokId TEXT NOT NULL, beden TEXT, renk TEXT, barkodNo TEXT NOT NULL,
            UNIQUE (stokId, barkodNo))");
    }

    /// <summary>
    /// Shared by the SELECTs and the INSERT; the INSERT's VALUES list must follow this order.
    /// stokId is left out because SQLite assigns it.
    /// </summary>
    private const string UrunAlanlari = "stokKodu, barkodNo, urunAdi, urunGrubu, marka, olcuBirimi, rafNo, kisimNo, mevcutStok, asgariStok, " +
        "alisFiyati, ortalamaMaliyet, satisFiyati1, satisFiyati2, satisFiyati3, kdv";

    /// <summary>
    /// Sorted by product name; the list is empty when there are no products.
    /// </summary>
    public List<Clss_Urunler> GetProducts() => Oku("SELECT stokId, " + UrunAlanlari + " FROM Urunler ORDER BY urunAdi", UrunOku);

    /// <summary>
    /// Adds the product when it has no stock id yet, else updates it; its own barcode is kept among
    /// its barcodes. Returns the stock id.
    /// </summary>
    public int SaveProduct(Clss_Urunler product)
    {
        using (var connection = Baglan())
        using (var transaction = connection.BeginTransaction())
        {
            // One array serves both statements; the INSERT leaves @stokId unused.
            var values = new (string, object)[]
            {
                ("@stokKodu", product.stokKodu), ("@barkodNo", product.barkodNo), ("@urunAdi", product.urunAdi),
                ("@urunGrubu", product.urunGrubu), ("@marka", product.marka), ("@olcuBirimi", product.olcuBirimi),
                ("@rafNo", product.rafNo), ("@kisimNo", product.kisimNo), ("@mevcutStok", product.mevcutStok),
                ("@asgariStok", product.asgariStok), ("@alisFiyati", product.alisFiyati), ("@ortalamaMaliyet", product.ortalamaMaliyet),
                ("@satisFiyati1", product.satisFiyati1), ("@satisFiyati2", product.satisFiyati2), ("@satisFiyati3", product.satisFiyati3),
                ("@kdv", product.kdv), ("@stokId", product.stokId),
            };
            // A stokId above 0 means an existing product; an UPDATE of an id with no row changes
            // nothing and that id is still returned.
            if (product.stokId > 0)
            {
                Calistir(connection, @"UPDATE Urunler SET stokKodu = @stokKodu, barkodNo = @barkodNo, urunAdi = @urunAdi,
                    urunGrubu = @urunGrubu, marka = @marka, olcuBirimi = @olcuBirimi, rafNo = @rafNo, kisimNo = @kisimNo,
                    mevcutStok = @mevcutStok, asgariStok = @asgariStok, alisFiyati = @alisFiyati, ortalamaMaliyet = @ortalamaMaliyet,
                    satisFiyati1 = @satisFiyati1, satisFiyati2 = @satisFiyati2, satisFiyati3 = @satisFiyati3, kdv = @kdv
                    WHERE stokId = @stokId", values);
            }
            else
            {
                Calistir(connection, "INSERT INTO Urunler (" + UrunAlanlari + @") VALUES (@stokKodu, @barkodNo, @urunAdi, @urunGrubu,
                    @marka, @olcuBirimi, @rafNo, @kisimNo, @mevcutStok, @asgariStok, @alisFiyati, @ortalamaMaliyet, @satisFiyati1,
                    @satisFiyati2, @satisFiyati3, @kdv)", values);
                // The new id is written back into the caller's object, so the barcode row below
                // and the return value both carry it.
                product.stokId = (int)connection.LastInsertRowId;
            }
            // A blank barcode adds no row. Example: saving product 7 with barcode "A" adds ("7",
            // "", "", "A"); saving it again is ignored by INSERT OR IGNORE. A changed barcode adds
            // the new pair and the earlier pair stays.
            if (!string.IsNullOrWhiteSpace(product.barkodNo))
                BarkodEkle(connection, new Clss_Barkodlar { stokId = product.stokId.ToString(), beden = string.Empty, renk = string.Empty, barkodNo = product.barkodNo });
            transaction.Commit();
        }
        // Returned after the using blocks, so the connection is closed once the transaction has
        // committed.
        return product.stokId;
    }

    /// <summary>
    /// The id is passed as a string to match the TEXT column; ToString turns a NULL beden or renk
    /// into "".
    /// </summary>
    public List<Clss_Barkodlar> GetBarcodes(int stokId)
        => Oku("SELECT stokId, beden, renk, barkodNo FROM Barkodlar WHERE stokId = @stokId ORDER BY barkodId",
            reader => new Clss_Barkodlar { stokId = reader.GetString(0), beden = reader["beden"].ToString(), renk = reader["renk"].ToString(), barkodNo = reader.GetString(3) },
            ("@stokId", stokId.ToString()));

    /// <summary>Keeps a barcode for its product; one already kept is left as it is.</summary>
    public void AddBarcode(Clss_Barkodlar barcode)
    {
        // Runs on its own connection without a transaction, as one statement.
        using (var connection = Baglan())
            BarkodEkle(connection, barcode);
    }

    /// <summary>
    /// Matches both product and barcode, so only that one pair is removed; the product's own
    /// barcodeNo in Urunler is left unchanged.
    /// </summary>
    public void DeleteBarcode(Clss_Barkodlar barcode)
    {
        using (var connection = Baglan())
            Calistir(connection, "DELETE FROM Barkodlar WHERE stokId = @stokId AND barkodNo = @barkodNo", ("@stokId", barcode.stokId), ("@barkodNo", barcode.barkodNo));
    }

    private static void BarkodEkle(SQLiteConnection connection, Clss_Barkodlar barcode)
    {
        // Null beden and renk are stored as "", and a pair already kept is ignored rather than
        // raising a constraint error.
        Calistir(connection, "INSERT OR IGNORE INTO Barkodlar (stokId, beden, renk, barkodNo) VALUES (@stokId, @beden, @renk, @barkodNo)",
            ("@stokId", barcode.stokId), ("@beden", barcode.beden ?? string.Empty), ("@renk", barcode.renk ?? string.Empty), ("@barkodNo", barcode.barkodNo));
    }

    /// <summary>
    /// ToString turns DBNull into "", so text fields come back empty rather than null.
    /// </summary>
    private static Clss_Urunler UrunOku(SQLiteDataReader reader) => new Clss_Urunler
    {
        stokId = Convert.ToInt32(reader["stokId"]),
        stokKodu = reader["stokKodu"].ToString(),
        barkodNo = reader["barkodNo"].ToString(),
        urunAdi = reader["urunAdi"].ToString(),
        urunGrubu = reader["urunGrubu"].ToString(),
        marka = reader["marka"].ToString(),
        olcuBirimi = reader["olcuBirimi"].ToString(),
        rafNo = reader["rafNo"].ToString(),
        kisimNo = reader["kisimNo"].ToString(),
        mevcutStok = Convert.ToDecimal(reader["mevcutStok"]),
        asgariStok = Convert.ToDecimal(reader["asgariStok"]),
        alisFiyati = Convert.ToDecimal(reader["alisFiyati"]),
        ortalamaMaliyet = Convert.ToDecimal(reader["ortalamaMaliyet"]),
        satisFiyati1 = Convert.ToDecimal(reader["satisFiyati1"]),
        satisFiyati2 = Convert.ToDecimal(reader["satisFiyati2"]),
        satisFiyati3 = Convert.ToDecimal(reader["satisFiyati3"]),
        kdv = Convert.ToInt32(reader["kdv"]),
    };
}

/*
 * Creates the customer and sales tables and reads and writes them through the shared Baglan,
 * Calistir, Komut and Oku helpers. Customer records are listed per group, fetched by id, and
 * inserted or updated depending on idNo. SaveCustomer never writes toplamBorcu; that column
 * changes only when ApplyBasketToSale books a sale for a customer id. ApplyBasketToSale writes the
 * sale header, then one detail row per basket line tied to the header's new row id, then the debt
 * change, all in one transaction. MusteriOku maps a Musteriler row for both readers.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using GarneVel;

/// <summary>
/// Customers and suppliers with their limit and running debt, and the sales and payments booked
/// with their basket lines.
/// </summary>
public sealed partial class DatabaseService
{
    /// <summary>
    /// Called when the tables are first created in a run; IF NOT EXISTS makes later calls no-ops,
    /// so an existing table keeps its columns as they are.
    /// </summary>
    private static void MusteriTablolariniOlustur(SQLiteConnection connection)
    {
        // limit is bracketed because LIMIT is an SQL keyword; it is kept as TEXT and read back as
        // a string. toplamBorcu defaults to 0, so a record inserted by SaveCustomer starts with no
        // debt.
        Calistir(connection, @"CREATE TABLE IF NOT EXISTS Musteriler (
            idNo INTEGER PRIMARY KEY AUTOINCREMENT, grupId INTEGER NOT NULL, tip INTEGER NOT NULL DEFAULT 0,
            kod TEXT, adSoyad TEXT NOT NULL, firmaAdi TEXT, telefon TEXT, cepTelefonu TEXT, eposta TEXT,
            il TEXT, ilce TEXT, adres TEXT, vergiDairesi TEXT, vergiNo TEXT, notlar TEXT,
            [limit] TEXT, toplamBorcu NUMERIC NOT NULL DEFAULT 0)");
        // tarih is REAL holding an OLE Automation date from DateTime.ToOADate, so date ranges
        // compare plain numbers. The four rate columns take payment.Oranlar[0] to [3] in that
        // order.
        Calistir(connection, @"CREATE TABLE IF NOT EXISTS Satislar (
            satisId INTEGER PRIMARY KEY AUTOINCREMENT, tarih REAL NOT NULL, kullanici TEXT, baslik TEXT, notlar TEXT,
            aciklama TEXT, odemeTipi TEXT, tutar NUMERIC NOT NULL DEFAULT 0, iskonto NUMERIC NOT NULL DEFAULT 0,
            birinciOdemeTipi TEXT, ikinciOdemeTipi TEXT, ikinciTutar NUMERIC NOT NULL DEFAULT 0,
            musteriId INTEGER NOT NULL DEFAULT 0, birinciOran NUMERIC NOT NULL DEFAULT 0, ikinciOran NUMERIC NOT NULL DEFAULT 0,
            ucuncuOran NUMERIC NOT NULL DEFAULT 0, dorduncuOran NUMERIC NOT NULL DEFAULT 0)");
        // satisId ties each line to its Satislar header. No foreign key is declared, so the link
        // holds only because ApplyBasketToSale writes both in one transaction.
        Calistir(connection, @"CREATE TABLE IF NOT EXISTS SatisDetaylari (
            detayId INTEGER PRIMARY KEY AUTOINCREMENT, satisId INTEGER NOT NULL, adet NUMERIC NOT NULL,
            stokId INTEGER NOT NULL DEFAULT 0, barkodNo TEXT, urunAdi TEXT, fiyat NUMERIC NOT NULL DEFAULT 0, tutar NUMERIC NOT NULL DEFAULT 0)");
    }

    /// <summary>The records of one list (customers or suppliers), by name.</summary>
    public List<Clss_Musteriler> GetCustomers(int grupId)
        => Oku("SELECT * FROM Musteriler WHERE grupId = @grup ORDER BY adSoyad", MusteriOku, ("@grup", grupId));

    /// <summary>The record with this id, or null.</summary>
    public Clss_Musteriler GetCustomer(int idNo)
        => Oku("SELECT * FROM Musteriler WHERE idNo = @id", MusteriOku, ("@id", idNo)).FirstOrDefault();

    /// <summary>
    /// Stores the record: a new one when its idNo is not above zero, else the one with that id.
    /// The running debt is left to the sales. Returns the record's id.
    /// </summary>
    public int SaveCustomer(Clss_Musteriler musteri)
    {
        // One array serves both statements below, and toplamBorcu has no parameter in it, so
        // saving a record never changes its debt.
        var values = new (string, object)[]
        {
            ("@id", musteri.idNo), ("@grup", musteri.grupId), ("@tip", musteri.tip), ("@kod", musteri.kod),
            ("@ad", musteri.adSoyad), ("@firma", musteri.firmaAdi), ("@tel", musteri.telefon), ("@cep", musteri.cepTelefonu),
            ("@eposta", musteri.eposta), ("@il", musteri.il), ("@ilce", musteri.ilce), ("@adres", musteri.adres),
            ("@vd", musteri.vergiDairesi), ("@vno", musteri.vergiNo), ("@not", musteri.notlar), ("@limit", musteri.limit),
        };
        using (var connection = Baglan())
        {
            // An idNo of 0 or below means a new record. Example: idNo 0 inserts and returns the
            // new id, say 12; idNo 12 updates row 12 and returns 12 whether or not a row matched.
            if (musteri.idNo > 0)
            {
                Calistir(connection, @"UPDATE Musteriler SET grupId = @grup, tip = @tip, kod = @kod, adSoyad = @ad, firmaAdi = @firma,
                    telefon = @tel, cepTelefonu = @cep, eposta = @eposta, il = @il, ilce = @ilce, adres = @adres,
                    vergiDairesi = @vd, vergiNo = @vno, notlar = @not, [limit] = @limit WHERE idNo = @id", values);
                return musteri.idNo;
            }
            Calistir(connection, @"INSERT INTO Musteriler (grupId, tip, kod, adSoyad, firmaAdi, telefon, cepTelefonu, eposta, il, ilce,
                adres, vergiDairesi, vergiNo, notlar, [limit]) VALUES (@grup, @tip, @kod, @ad, @firma, @tel, @cep, @eposta, @il, @ilce,
                @adres, @vd, @vno, @not, @limit)", values);
            // LastInsertRowId belongs to the connection, so it is read on the same connection
            // straight after the INSERT; the cast to int assumes ids stay in int range.
            return (int)connection.LastInsertRowId;
        }
    }

    /// <summary>
    /// Books a sale or payment: the record's fields under the given payment type, and one line per
    /// basket item.
    /// </summary>
    public void ApplyBasketToSale(List<Clss_Sepet> basket, PaymentRecord payment, string paymentType)
    {
        // SQLite keeps one transaction per connection, so every Calistir on this connection below
        // runs inside it.
        using (var connection = Baglan())
        using (var transaction = connection.BeginTransaction())
        {
            // The date is taken from the clock, not from the payment, and the user name is NULL
            // when no session user is set. Oranlar needs at least four entries; fewer throws while
            // the parameters are built, before anything is committed.
            Calistir(connection, @"INSERT INTO Satislar (tarih, kullanici, baslik, notlar, aciklama, odemeTipi, tutar, iskonto,
                birinciOdemeTipi, ikinciOdemeTipi, ikinciTutar, musteriId, birinciOran, ikinciOran, ucuncuOran, dorduncuOran)
                VALUES (@tarih, @kullanici, @baslik, @not, @aciklama, @tip, @tutar, @iskonto, @tip1, @tip2, @tutar2, @musteri,
                @oran1, @oran2, @oran3, @oran4)",
                ("@tarih", DateTime.Now.ToOADate()), ("@kullanici", SessionHolder.GetUser()?.kullaniciAdi), ("@baslik", payment.Baslik),
                ("@not", payment.Not), ("@aciklama", payment.Aciklama), ("@tip", paymentType), ("@tutar", payment.Tutar),
                ("@iskonto", payment.Iskonto), ("@tip1", payment.BirinciOdemeTipi), ("@tip2", payment.IkinciOdemeTipi),
                ("@tutar2", payment.IkinciTutar), ("@musteri", payment.MusteriId), ("@oran1", payment.Oranlar[0]),
                ("@oran2", payment.Oranlar[1]), ("@oran3", payment.Oranlar[2]), ("@oran4", payment.Oranlar[3]));
            // Read straight after the header INSERT, before the line INSERTs move LastInsertRowId
            // on.
            long satisId = connection.LastInsertRowId;
            // An empty basket books the header with no lines.
            foreach (Clss_Sepet line in basket)
                Calistir(connection, @"INSERT INTO SatisDetaylari (satisId, adet, stokId, barkodNo, urunAdi, fiyat, tutar)
                    VALUES (@satis, @adet, @stok, @barkod, @ad, @fiyat, @tutar)", ("@satis", satisId), ("@adet", line.adet),
                    ("@stok", line.stokId), ("@barkod", line.barkodNo), ("@ad", line.urunAdi), ("@fiyat", line.fiyat), ("@tutar", line.tutar));
            // The third type is the customer's account: its share of the amount is added to the customer's debt.
            if (payment.MusteriId > 0)
                Calistir(connection, "UPDATE Musteriler SET toplamBorcu = toplamBorcu + @borc WHERE idNo = @id",
                    ("@borc", payment.Tutar * payment.Oranlar[2]), ("@id", payment.MusteriId));
            // Nothing is stored until here; an exception earlier disposes the transaction
            // uncommitted, so header, lines and debt change are rolled back together.
            transaction.Commit();
        }
    }

    /// <summary>
    /// Nullable text columns come back as DBNull, which "as string" turns into null; Convert is
    /// used only on the NOT NULL columns.
    /// </summary>
    private static Clss_Musteriler MusteriOku(SQLiteDataReader reader) => new Clss_Musteriler
    {
        idNo = Convert.ToInt32(reader["idNo"]),
        grupId = Convert.ToInt32(reader["grupId"]),
        tip = Convert.ToInt32(reader["tip"]),
        kod = reader["kod"] as string,
        adSoyad = reader["adSoyad"] as string,
        firmaAdi = reader["firmaAdi"] as string,
        telefon = reader["telefon"] as string,
        cepTelefonu = reader["cepTelefonu"] as string,
        eposta = reader["eposta"] as string,
        il = reader["il"] as string,
        ilce = reader["ilce"] as string,
        adres = reader["adres"] as string,
        vergiDairesi = reader["vergiDairesi"] as string,
        vergiNo = reader["vergiNo"] as string,
        notlar = reader["notlar"] as string,
        limit = reader["limit"] as string,
        toplamBorcu = Convert.ToDecimal(reader["toplamBorcu"]),
    };
}

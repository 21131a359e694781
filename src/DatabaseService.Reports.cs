using System;
using System.Collections.Generic;
using GarneVel;

/// <summary>
/// The report rows read from the booked sales, and the changes made to a sale's record.
/// </summary>
public sealed partial class DatabaseService
{
    private const string Baslik = "COALESCE(NULLIF(s.baslik, ''), 'Satış')";

    /// <summary>
    /// The rows of the sales between two OLE dates, oldest first. Each filter narrows the rows
    /// when it is not empty: the title (kind), the product's group and brand, the user (by id)
    /// and the search text (sale number, barcode or part of the product name).
    /// </summary>
    public List<Clss_Raporlar> GetReports(double startDate, double endDate, string kind, string groupName, string brand, string user, string search)
        => Oku($@"SELECT s.satisId, s.tarih, s.kullanici, {Baslik} AS baslik, s.odemeTipi, s.notlar,
                s.aciklama, s.musteriId, s.iskonto, s.tutar + s.ikinciTutar AS odenen,
                (SELECT COALESCE(SUM(x.tutar * k.kdv / (100.0 + k.kdv)), 0) FROM SatisDetaylari x JOIN Urunler k ON k.stokId = x.stokId
                 WHERE x.satisId = s.satisId) AS kdv,
                d.urunAdi, d.barkodNo, COALESCE(d.adet, 0) AS adet, COALESCE(d.fiyat, 0) AS fiyat,
                COALESCE(d.tutar, s.tutar + s.ikinciTutar) AS tutar, u.urunGrubu, u.marka
            FROM Satislar s LEFT JOIN SatisDetaylari d ON d.satisId = s.satisId LEFT JOIN Urunler u ON u.stokId = d.stokId
            WHERE s.tarih BETWEEN @bas AND @bit AND (@tur = '' OR {Baslik} = @tur)
                AND (@grup = '' OR u.urunGrubu = @grup) AND (@marka = '' OR u.marka = @marka)
                AND (@kullanici = '' OR s.kullanici = (SELECT kullaniciAdi FROM Kullanicilar WHERE pageID = CAST(@kullanici AS INTEGER)))
                AND (@ara = '' OR CAST(s.satisId AS TEXT) = @ara OR d.barkodNo = @ara OR d.urunAdi LIKE '%' || @ara || '%')
            ORDER BY s.tarih, s.satisId, d.detayId",
            reader => new Clss_Raporlar
            {
                satisId = Convert.ToInt32(reader["satisId"]),
                tarih = DateTime.FromOADate(Convert.ToDouble(reader["tarih"])),
                kullanici = reader["kullanici"] as string,
                baslik = reader["baslik"] as string,
                urunAdi = reader["urunAdi"] as string,
                barkodNo = reader["barkodNo"] as string,
                urunGrubu = reader["urunGrubu"] as string,
                marka = reader["marka"] as string,
                adet = Convert.ToDecimal(reader["adet"]),
                fiyat = Convert.ToDecimal(reader["fiyat"]),
                tutar = Convert.ToDecimal(reader["tutar"]),
                iskonto = Convert.ToDecimal(reader["iskonto"]),
                odenen = Convert.ToDecimal(reader["odenen"]),
                kdv = Math.Round(Convert.ToDecimal(reader["kdv"]), 2),
                odemeTipi = reader["odemeTipi"] as string,
                notlar = reader["notlar"] as string,
                aciklama = reader["aciklama"] as string,
                musteriId = Convert.ToInt32(reader["musteriId"]),
            },
            ("@bas", startDate), ("@bit", endDate), ("@tur", kind ?? ""), ("@grup", groupName ?? ""), ("@marka", brand ?? ""),
            ("@kullanici", user ?? ""), ("@ara", search ?? ""));

    /// <summary>Stores the record's date, discount, note and description on its sale.</summary>
    public void SaveReport(Clss_Raporlar report)
    {
        using (var connection = Baglan())
            Calistir(connection, "UPDATE Satislar SET tarih = @tarih, iskonto = @iskonto, notlar = @not, aciklama = @aciklama WHERE satisId = @id",
                ("@tarih", report.tarih.ToOADate()), ("@iskonto", report.iskonto), ("@not", report.notlar), ("@aciklama", report.aciklama),
                ("@id", report.satisId));
    }
}

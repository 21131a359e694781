/*
 * Lists, saves and deletes users in the Kullanicilar table, and each method opens its own
 * connection and disposes it when done. Saving first checks that no other row holds the same user
 * name. It then inserts when pageID is 0 and writes the new row id back into the object, or else
 * updates the row with that id.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// The users and their rights, as the user screens list, save and delete them.
/// </summary>
public sealed partial class DatabaseService
{
    public List<Clss_Kullanicilar> GetUsers() => Oku("SELECT * FROM Kullanicilar ORDER BY kullaniciAdi", KullaniciOku);

    public bool SaveUser(Clss_Kullanicilar user)
    {
        using (var connection = Baglan())
        {
            // Counts rows with this name under a different id, so re-saving a user under its own
            // name is no clash; a new user has id 0, so any row with that name counts.
            using (var command = Komut(connection, "SELECT COUNT(*) FROM Kullanicilar WHERE kullaniciAdi = @ad AND pageID <> @id",
                ("@ad", user.kullaniciAdi), ("@id", user.pageID)))
            {
                // A clash returns false before anything is written.
                if (Convert.ToInt32(command.ExecuteScalar()) > 0)
                    return false;
            }
            var values = new (string, object)[]
            {
                ("@id", user.pageID), ("@ad", user.kullaniciAdi), ("@sifre", user.sifre), ("@adSoyad", user.adSoyad),
                ("@telefon", user.telefon), ("@eposta", user.eposta), ("@rol", user.rol), ("@admin", user.admin),
                ("@statu", user.statu), ("@urunGirisi", user.urunGirisi), ("@satisIslemi", user.satisIslemi),
            };
            if (user.pageID == 0)
            {
                Calistir(connection, @"INSERT INTO Kullanicilar (kullaniciAdi, sifre, adSoyad, telefon, eposta, rol, admin, statu, urunGirisi, satisIslemi)
                    VALUES (@ad, @sifre, @adSoyad, @telefon, @eposta, @rol, @admin, @statu, @urunGirisi, @satisIslemi)", values);
                // Read on the same connection straight after the insert, so it gives this row's
                // id.
                user.pageID = Convert.ToInt32(connection.LastInsertRowId);
            }
            else
            {
                Calistir(connection, @"UPDATE Kullanicilar SET kullaniciAdi = @ad, sifre = @sifre, adSoyad = @adSoyad, telefon = @telefon,
                    eposta = @eposta, rol = @rol, admin = @admin, statu = @statu, urunGirisi = @urunGirisi, satisIslemi = @satisIslemi
                    WHERE pageID = @id", values);
            }
        }
        return true;
    }

    public void DeleteUser(int pageID)
    {
        using (var connection = Baglan())
            Calistir(connection, "DELETE FROM Kullanicilar WHERE pageID = @id", ("@id", pageID));
    }
}

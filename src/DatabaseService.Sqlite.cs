/*
 * Opens the SQLite file in the data folder and supplies the helpers the other parts use: Baglan
 * returns an open connection, Komut builds a parameterised command, Calistir runs a statement and
 * Oku maps each row through a delegate. The first Baglan in a run, and any call after the data
 * folder changes, creates the folder and every table before returning. Each helper opens and
 * disposes its own connection, and whoever calls Baglan disposes the one it gets. Also holds the
 * users table, the login query and the group list.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;

/// <summary>
/// The SQLite file behind the data service and the users table.
/// </summary>
public sealed partial class DatabaseService
{
    /// <summary>Names the folder of the database file; it takes the place of the setting.</summary>
    public const string FolderVariable = "POS_VERI_KLASORU";
    private const string FileName = "veriler.db";

    /// <summary>
    /// The path tables were last created for; Baglan compares it with the current path so a changed
    /// folder gets its tables too.
    /// </summary>
    private static string databasePath;

    /// <summary>The database file, in the data folder.</summary>
    public static string DatabasePath => Path.Combine(DataFolder.Get(), FileName);

    /// <summary>
    /// Opens the database, creating its tables the first time in this run.
    /// </summary>
    private static SQLiteConnection Baglan()
    {
        // Recomputed on every call, so the environment variable and the setting are read each
        // time.
        string path = DatabasePath;
        // The outer check skips the lock once set up; the inner one repeats it because another
        // thread may have finished while this one waited.
        if (!initialized || path != databasePath)
        {
            lock (initLock)
            {
                if (!initialized || path != databasePath)
                {
                    // Does nothing when the folder exists; SQLite creates the file itself when it
                    // is opened.
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    using (var connection = Ac(path))
                        TablolariOlustur(connection);
                    // Set only after the tables exist, so a failure above leaves the flag unset
                    // and the next call tries again.
                    databasePath = path;
                    initialized = true;
                }
            }
        }
        // A new connection every call, which the caller must dispose.
        return Ac(path);
    }

    private static SQLiteConnection Ac(string path)
    {
        var connection = new SQLiteConnection("Data Source=" + path);
        connection.Open();
        return connection;
    }

    private static void Calistir(SQLiteConnection connection, string sql, params (string, object)[] values)
    {
        // The affected-row count is discarded; methods that need it use Komut directly.
        using (var command = Komut(connection, sql, values))
            command.ExecuteNonQuery();
    }

    /// <summary>The rows the query gives, each made by row.</summary>
    private static List<T> Oku<T>(string sql, Func<SQLiteDataReader, T> row, params (string, object)[] values)
    {
        // All rows are read before the connection closes. No rows gives an empty list, so the
        // FirstOrDefault callers get null.
        var list = new List<T>();
        using (var connection = Baglan())
        using (var command = Komut(connection, sql, values))
        using (var reader = command.ExecuteReader())
        {
            while (reader.Read())
                list.Add(row(reader));
        }
        return list;
    }

    private static SQLiteCommand Komut(SQLiteConnection connection, string sql, params (string, object)[] values)
    {
        var command = new SQLiteCommand(sql, connection);
        // A null value becomes DBNull so SQL NULL is stored; AddWithValue takes the type from the
        // value.
        foreach (var (name, value) in values)
            command.Parameters.AddWithValue(name, value ?? DBNull.Value);
        return command;
    }

    private static void TablolariOlustur(SQLiteConnection connection)
    {
        Calistir(connection, @"CREATE TABLE IF NOT EXISTS Kullanicilar (
            pageID INTEGER PRIMARY KEY AUTOINCREMENT, kullaniciAdi TEXT NOT NULL UNIQUE, sifre TEXT NOT NULL,
            adSoyad TEXT, telefon TEXT, eposta TEXT, rol TEXT, admin INTEGER NOT NULL DEFAULT 0, statu INTEGER NOT NULL DEFAULT 1,
            urunGirisi INTEGER NOT NULL DEFAULT 0, satisIslemi INTEGER NOT NULL DEFAULT 0)");
        Calistir(connection, @"CREATE TABLE IF NOT EXISTS Gruplar (
            grupIdNo INTEGER PRIMARY KEY AUTOINCREMENT, grupTuru TEXT NOT NULL, grupAdi TEXT NOT NULL, KeyNo INTEGER NOT NULL DEFAULT 0)");
        MusteriTablolariniOlustur(connection);
        UrunTablolariniOlustur(connection);
        LisansTablosunuOlustur(connection);
        StokTablolariniOlustur(connection);
        SatisTablolariniOlustur(connection);
        // The first run gets one administrator, the README's login.
        Calistir(connection, @"INSERT INTO Kullanicilar (kullaniciAdi, sifre, adSoyad, rol, admin, statu, urunGirisi, satisIslemi)
            SELECT @ad, @sifre, @adSoyad, @rol, 1, 1, 1, 1 WHERE NOT EXISTS (SELECT 1 FROM Kullanicilar)",
            ("@ad", "admin"), ("@sifre", "admin"), ("@adSoyad", "Yönetici"), ("@rol", "Yönetici"));
    }

    /// <summary>
    /// Opening and closing a connection forces the table creation on its own.
    /// </summary>
    public void PrepareDatabase()
    {
        using (Baglan())
        {
        }
    }

    /// <summary>
    /// Only active users (statu = 1) match; no match gives null.
    /// </summary>
    public Clss_Kullanicilar Login(string kullaniciAdi, string sifre)
        => Oku("SELECT * FROM Kullanicilar WHERE kullaniciAdi = @ad AND sifre = @sifre AND statu = 1", KullaniciOku,
            ("@ad", kullaniciAdi), ("@sifre", sifre)).FirstOrDefault();

    /// <summary>
    /// GetInt32 and GetString suit these NOT NULL columns.
    /// </summary>
    public List<GroupInfo> GetGroups()
        => Oku("SELECT grupIdNo, grupTuru, grupAdi, KeyNo FROM Gruplar",
            reader => new GroupInfo { grupIdNo = reader.GetInt32(0), grupTuru = reader.GetString(1), grupAdi = reader.GetString(2), KeyNo = reader.GetInt32(3) });

    /// <summary>
    /// ToString turns NULL text columns into "" rather than null.
    /// </summary>
    private static Clss_Kullanicilar KullaniciOku(SQLiteDataReader reader) => new Clss_Kullanicilar
    {
        pageID = Convert.ToInt32(reader["pageID"]),
        kullaniciAdi = reader["kullaniciAdi"].ToString(),
        sifre = reader["sifre"].ToString(),
        adSoyad = reader["adSoyad"].ToString(),
        telefon = reader["telefon"].ToString(),
        eposta = reader["eposta"].ToString(),
        rol = reader["rol"].ToString(),
        admin = Convert.ToInt32(reader["admin"]),
        statu = Convert.ToInt32(reader["statu"]),
        urunGirisi = Convert.ToInt32(reader["urunGirisi"]),
        satisIslemi = Convert.ToInt32(reader["satisIslemi"]),
    };
}

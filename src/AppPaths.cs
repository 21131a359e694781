/*
 * Keeps the application settings as JSON in the application folder, with a backup copy beside it,
 * and caches the last settings read or written in the static Ayarlar property. Oku tries the main
 * file first and then the backup, while Kaydet first copies the existing main file over the backup
 * and then writes the new one. Both methods take the same lock, so a read never runs while a save
 * is half done.
 */
using System; // Temel C# sınıfları için
using System.Collections.Generic; // HashSet<T> için
using System.IO; // Dosya yolu işlemleri için
using System.Text.Json; // JSON ayarları için
using GarneVel; // Proje-genel sınıfları için

// Uygulama dosya yollarını ve ayarlarını tutan yardımcı sınıf
public static class AppPaths
{
    /// <summary>
    /// Shared by Oku and Kaydet, so the cached Ayarlar and the file pair change together.
    /// </summary>
    private static readonly object kilit = new object();
    private static readonly string uygulamaKlasoru = AppContext.BaseDirectory;
    private static readonly string ayarDosyasi = Path.Combine(uygulamaKlasoru, StringDecoder.Decode(-1572106795));
    private static readonly string yedekAyarDosyasi = Path.Combine(uygulamaKlasoru, StringDecoder.Decode(-1572106782));
    private static readonly string eskiAyarDosyasi = Path.Combine(uygulamaKlasoru, StringDecoder.Decode(-1572106760));
    private static readonly string ortakAyarDosyasi = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), StringDecoder.Decode(-1572106842));
    /// <summary>
    /// Case-insensitive matching lets a file whose property names differ only in casing still fill
    /// the settings.
    /// </summary>
    private static readonly JsonSerializerOptions okumaSecenekleri = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
    private static readonly JsonSerializerOptions yazmaSecenekleri = new JsonSerializerOptions { WriteIndented = true };

    /// <summary>
    /// Holds a default instance until Oku or Kaydet replaces it, and Oku returns it even when no
    /// file could be read.
    /// </summary>
    private static Clss_UygulamaAyarlari Ayarlar { get; set; } = new Clss_UygulamaAyarlari();

    /// <summary>
    /// Uses OrdinalIgnoreCase, so membership checks ignore the casing of a key.
    /// </summary>
    private static readonly HashSet<string> izinliAnahtarlar = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
    {
        StringDecoder.Decode(-1572106730),
        StringDecoder.Decode(-1572106714),
        StringDecoder.Decode(-1572106699),
        StringDecoder.Decode(-1572106683),
        StringDecoder.Decode(-1572106671),
        StringDecoder.Decode(-1572106644),
        StringDecoder.Decode(-1572106618),
        StringDecoder.Decode(-1572106607),
        StringDecoder.Decode(-1572106578),
        StringDecoder.Decode(-1572106566),
        StringDecoder.Decode(-1572106537),
        StringDecoder.Decode(-1572106523),
        StringDecoder.Decode(-1572106501),
        StringDecoder.Decode(-1572106485)
    };

    /// <summary>
    /// Reads the settings file, or its backup when the main file is missing or unreadable; with
    /// neither, the defaults stay.
    /// </summary>
    public static Clss_UygulamaAyarlari Oku()
    {
        lock (kilit)
        {
            // The order matters: the backup is read only when the main file is missing or fails to
            // parse.
            foreach (string dosya in new[] { ayarDosyasi, yedekAyarDosyasi })
            {
                // Only JsonException is caught, so malformed JSON falls through to the next file,
                // but I/O errors still reach the caller.
                try
                {
                    if (File.Exists(dosya))
                    {
                        // A file containing just null deserializes to null, so it is replaced with
                        // a fresh default instance.
                        Ayarlar = JsonSerializer.Deserialize<Clss_UygulamaAyarlari>(File.ReadAllText(dosya), okumaSecenekleri) ?? new Clss_UygulamaAyarlari();
                        break;
                    }
                }
                catch (JsonException)
                {
                }
            }
            // When neither file gives settings, this returns the earlier cached value rather than
            // failing.
            return Ayarlar;
        }
    }

    /// <summary>
    /// Writes the settings; the file it replaces is kept as the backup.
    /// </summary>
    public static void Kaydet(Clss_UygulamaAyarlari ayarlar)
    {
        lock (kilit)
        {
            if (File.Exists(ayarDosyasi))
            {
                // Overwriting keeps exactly one previous version as the backup, which Oku falls
                // back to.
                File.Copy(ayarDosyasi, yedekAyarDosyasi, true);
            }
            File.WriteAllText(ayarDosyasi, JsonSerializer.Serialize(ayarlar, yazmaSecenekleri));
            // The cache changes only after the write succeeds, so a failed write leaves the old
            // settings in memory.
            Ayarlar = ayarlar;
        }
    }
}

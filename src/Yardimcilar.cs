using System.Windows.Forms;
using GarneVel;

/// <summary>
/// Helpers shared by the screens.
/// </summary>
public static partial class Yardimcilar
{
    /// <summary>
    /// A customer shows in a list as its name, with its company after it when it has one; the entry
    /// without a name (the sale without a customer) shows empty, never null.
    /// </summary>
    public static void MusteriCarpierOgren(object sender, ListControlConvertEventArgs e)
    {
        if (e.ListItem is Clss_Musteriler musteri)
            e.Value = string.IsNullOrEmpty(musteri.firmaAdi) ? musteri.adSoyad ?? string.Empty : musteri.adSoyad + " - " + musteri.firmaAdi;
    }
}

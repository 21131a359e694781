using System; // Temel C# sınıfları için

// Basit veri taşıma sınıfı
public sealed class DataRecord
{
    /// <summary>
    /// This is a plain data holder with no validation. Its string properties start out null.
    /// </summary>
    public int Id { get; set; }
    public int Tip { get; set; }
    public string Baslik { get; set; }
    public DateTime Tarih { get; set; }
    public string Aciklama { get; set; }
    public string Kaynak { get; set; }
    public string Kullanici { get; set; }
    public string Not { get; set; }
}

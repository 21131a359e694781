namespace GarneVel
{
    /// <summary>
    /// A customer or supplier with its credit limit and running debt.
    /// </summary>
    public sealed class Clss_Musteriler
    {
        public int idNo { get; set; }
        public string kod { get; set; }
        public string adSoyad { get; set; }
        public string firmaAdi { get; set; }
        public string telefon { get; set; }
        public string cepTelefonu { get; set; }
        public string eposta { get; set; }
        public string il { get; set; }
        public string ilce { get; set; }
        public string adres { get; set; }
        public string vergiDairesi { get; set; }
        public string vergiNo { get; set; }
        public string notlar { get; set; }
        /// <summary>0 individual, 1 corporate, 2 other: the card's type buttons in order.</summary>
        public int tip { get; set; }
        /// <summary>The list the record belongs to: the kind of CustomerForm, the owner group of the card.</summary>
        public int grupId { get; set; }
        public string limit { get; set; }
        public decimal toplamBorcu { get; set; }
    }
}

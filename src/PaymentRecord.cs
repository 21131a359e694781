/// <summary>
/// A sale or payment being booked: filled through its setters, then handed to
/// IDataService.ApplyBasketToSale.
/// </summary>
public sealed partial class PaymentRecord
{
    public string Baslik { get; private set; }
    public string Not { get; private set; }
    public decimal Tutar { get; private set; }
    public decimal Iskonto { get; private set; }
    public string OdemeTipi { get; private set; }
    public string Aciklama { get; private set; }
    /// <summary>The first and second payment types of a split payment, and the second amount.</summary>
    public string BirinciOdemeTipi { get; private set; }
    public string IkinciOdemeTipi { get; private set; }
    public decimal IkinciTutar { get; private set; }
    /// <summary>The share (0 to 1) of each of the four payment types in the amount; the third is the customer's account.</summary>
    public decimal[] Oranlar { get; private set; } = new decimal[4];
    /// <summary>The customer whose account takes the third type's share; 0 for none.</summary>
    public int MusteriId { get; private set; }

    public void SetBaslik(string v) => Baslik = v;
    public void SetNot(string v) => Not = v;
    public void SetTutar(decimal v) => Tutar = v;
    public void SetIskonto(decimal v) => Iskonto = v;
    public void SetOdemeTipi(string v) => OdemeTipi = v;
    public void SetAciklama(string v) => Aciklama = v;
    public void SetOranlar(decimal first, decimal second, decimal third, decimal fourth) => Oranlar = new[] { first, second, third, fourth };
    public void SetMusteri(int idNo) => MusteriId = idNo;

    public void SetBirinciOdemeTipi(string v) => BirinciOdemeTipi = v;
    public void SetIkinciOdemeTipi(string v) => IkinciOdemeTipi = v;
    public void SetIkinciTutar(decimal v) => IkinciTutar = v;
    public string GetAciklama() => Aciklama;
}

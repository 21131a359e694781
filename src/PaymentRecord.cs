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

    public void SetBaslik(string v) => Baslik = v;
    public void SetNot(string v) => Not = v;
    public void SetTutar(decimal v) => Tutar = v;
    public void SetIskonto(decimal v) => Iskonto = v;
    public void SetOdemeTipi(string v) => OdemeTipi = v;
    public void SetAciklama(string v) => Aciklama = v;

    public void gxo(decimal v) => SetTutar(v);
    public void gxp(string v) => BirinciOdemeTipi = v;
    public void gxq(string v) => IkinciOdemeTipi = v;
    public void gxp(decimal v) => IkinciTutar = v;
    public void gxr(string v) => SetAciklama(v);
    public string gxr() => Aciklama;
    public void gxs(string v) => SetOdemeTipi(v);
}

using System;
using System.Collections.Generic;

/// <summary>
/// The program's data: one shared instance comes from SessionStore.
/// </summary>
public interface IDataService
{
    /// <summary>Prepares the database: creates what is missing, with the first administrator.</summary>
    void ResetView();
    /// <summary>The active user with this name and password, or null.</summary>
    Clss_Kullanicilar Login(string kullaniciAdi, string sifre);
    /// <summary>Every product group, unit and brand, told apart by grupTuru.</summary>
    List<GroupInfo> GetGroups();
    /// <summary>Every product, by name.</summary>
    List<Clss_Urunler> GetProducts();
    /// <summary>Adds (stokId 0) or updates the product, keeping its barcode; returns its stokId.</summary>
    int SaveProduct(Clss_Urunler product);
    /// <summary>The barcodes kept for the product.</summary>
    List<Clss_Barkodlar> GetBarcodes(int stokId);
    void AddBarcode(Clss_Barkodlar barcode);
    void DeleteBarcode(Clss_Barkodlar barcode);
    void ApplyBasketToSale(List<Clss_Sepet> basket, PaymentRecord payment, string paymentType);
    void ArchiveByDate(DateTime date);
    void ShowError(string a, string b, string c);
    void __n18ed59b64755d5c6ecd30023();
    (int, string) __n9999b02608d965d4d1fdfb64();
    List<Clss_Raporlar> dgp(double startDate, double endDate, string userName, string groupName, string typeName, string status, string reportNo);
}

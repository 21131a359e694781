using System;
using System.Collections.Generic;

/// <summary>
/// The program's data: one shared instance comes from SessionStore.
/// </summary>
public interface IDataService
{
    /// <summary>Prepares the database: creates what is missing, with the first administrator.</summary>
    void PrepareDatabase();
    /// <summary>The active user with this name and password, or null.</summary>
    Clss_Kullanicilar Login(string kullaniciAdi, string sifre);
    /// <summary>Every product group, unit and brand, told apart by grupTuru.</summary>
    List<GroupInfo> GetGroups();
    /// <summary>All users, ordered by name.</summary>
    List<Clss_Kullanicilar> GetUsers();
    /// <summary>Adds the user when its pageID is 0, else updates it; false when another user has the name.</summary>
    bool SaveUser(Clss_Kullanicilar user);
    /// <summary>Deletes the user with this id.</summary>
    void DeleteUser(int pageID);
    /// <summary>Every product, by name.</summary>
    List<Clss_Urunler> GetProducts();
    /// <summary>Adds (stokId 0) or updates the product, keeping its barcode; returns its stokId.</summary>
    int SaveProduct(Clss_Urunler product);
    /// <summary>The barcodes kept for the product.</summary>
    List<Clss_Barkodlar> GetBarcodes(int stokId);
    void AddBarcode(Clss_Barkodlar barcode);
    void DeleteBarcode(Clss_Barkodlar barcode);
    /// <summary>Every barcode of every product as a sale item with the product's prices.</summary>
    List<ProductItem> GetProductItems();
    /// <summary>The product that carries this barcode, as its own or among its barcodes; null when none does.</summary>
    Clss_Urunler FindProductByBarcode(string barkodNo);
    /// <summary>Takes each quantity (by stokId) out of stock and records the transfer; false, changing nothing, when any stock is short.</summary>
    bool TransferStock(Dictionary<int, decimal> quantities, string user);
    /// <summary>Records a stock count with its rows and their differences; returns its sayimId.</summary>
    int SaveStockCount(List<StockCountRow> rows, string user);
    /// <summary>Books a sale or payment with its basket lines under the payment type.</summary>
    void ApplyBasketToSale(List<Clss_Sepet> basket, PaymentRecord payment, string paymentType);
    /// <summary>The customers (or suppliers) of one list, by name.</summary>
    List<Clss_Musteriler> GetCustomers(int grupId);
    /// <summary>The customer with this id, or null.</summary>
    Clss_Musteriler GetCustomer(int idNo);
    /// <summary>Stores a customer, new when its idNo is not above zero; returns its id.</summary>
    int SaveCustomer(Clss_Musteriler musteri);
    void ArchiveByDate(DateTime date);
    /// <summary>Stores the licence date in its protected form, with the key when one is given.</summary>
    void ShowError(string a, string b, string c);
    /// <summary>The stored licence date in its protected form; empty when none is stored.</summary>
    string GetLicenseDay();
    /// <summary>The stored licence key; empty when none is stored.</summary>
    string GetLicenseKey();
    /// <summary>Sends the sale booked last to the card terminal; false when nothing was sent.</summary>
    bool SendPaymentRequest();
    /// <summary>The card terminal's answer to the latest request: 0 none yet, 8 under way, 1 approved, 2 declined; with its message.</summary>
    (int, string) GetPaymentStatus();
    /// <summary>The report rows between two OLE dates; an empty filter (title, group, brand, user id, search) lets every row through.</summary>
    List<Clss_Raporlar> GetReports(double startDate, double endDate, string kind, string groupName, string brand, string user, string search);
    /// <summary>Stores a report record's date, discount, note and description on its sale.</summary>
    void SaveReport(Clss_Raporlar report);
}

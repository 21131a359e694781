/// <summary>
/// Texts and keys of the product entry screen.
/// </summary>
public static partial class TableNames
{
    public static string AccessDenied = "Erişim engellendi";
    public static string Error = "Hata";
    public static string ThereIsNoRegisteredProductInTheTable = "Tabloda kayıtlı ürün yok.";
    public static string YouDoNotHaveAuthorityTogGiveProduct = "Ürünleri içeri aktarma yetkiniz yok.";
    public static string welcomeText = "Ürün Girişi";
    public static string sNewSqlVersion = "Ürünler, barkodlar ve stok kartları";

    // Product types: the value kept and the text shown are the same key.
    public static string GROUP = "Grup";
    public static string NOTCOUNT = "Stok sayılmaz";
    public static string SERVICE = "Hizmet";
    public static string SERVIC = SERVICE;
    public static string PRODUCTIONMATERIAL = "Üretim malzemesi";
    public static string SELLINGMATERIAL = "Satış malzemesi";
    public static string INVENTORYITEM = "Demirbaş";
    public static string SELLINGPRODUCT = "Satış ürünü";

    /// <summary>The names of the type item's properties, for the combo's members.</summary>
    public static string Text = "Text";
    public static string Value = "Value";

    /// <summary>
    /// Group types (Gruplar.grupTuru) of the two group boxes. A case label needs a constant, so these
    /// hold what StringDecoder gives for the ids the other product screens use: -1572100225 for the
    /// product group and -1572100190 for the second group type.
    /// </summary>
    public const string secondaryGroup = "-1572100225";
    public const string primaryGroup = "-1572100190";
}

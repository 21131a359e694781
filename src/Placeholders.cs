// Placeholders for members that open issues still own. Each issue replaces its own here; none stays
// once its issue is resolved.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarneVel;

public static partial class ActivationState
{
    public static void Check() => throw new NotImplementedException();
    public static void eob() => throw new NotImplementedException();
}

public sealed partial class AmountDialog : Form
{
    public AmountDialog(string a, string b, string c, string d) => throw new NotImplementedException();
    public decimal eqq() => throw new NotImplementedException();
}

public static partial class AppPaths2
{
    public static string gyq() => throw new NotImplementedException();
}

public static partial class bw
{
    public static string bcu() => throw new NotImplementedException();
    public static string bcv() => throw new NotImplementedException();
}

public static partial class CounterState
{
    public static int GetCount() => throw new NotImplementedException();
    public static int GetErrorCode() => throw new NotImplementedException();
    public static double GetLastDate() => throw new NotImplementedException();
    public static int eei() => throw new NotImplementedException();
    public static double hqd() => throw new NotImplementedException();
}

public sealed partial class DiscountRule
{
}

public sealed partial class DocumentState
{
    public bool elj() => throw new NotImplementedException();
    public string hql() => throw new NotImplementedException();
}

public static partial class ErrorFormatter
{
    public static string Format(Exception ex) => throw new NotImplementedException();
}

public static partial class EventHolder
{
    public static void ub(ComboBox combo, string text) => throw new NotImplementedException();
}

public static partial class jr
{
    public static void fam(TextBox box, Color back, Color? fore) => throw new NotImplementedException();
}

public static partial class jt
{
    public static string faq(string text, byte[] salt) => throw new NotImplementedException();
}

public static partial class LicenseChecker
{
    public static bool AddRule() => throw new NotImplementedException();
}

public static partial class Localization
{
    public static string GetValue(string key) => throw new NotImplementedException();
    public static string emq(string key) => throw new NotImplementedException();
}

public sealed partial class PaymentRecord
{
    public void SetAciklama(string v) => throw new NotImplementedException();
    public void SetBaslik(string v) => throw new NotImplementedException();
    public void SetIskonto(decimal v) => throw new NotImplementedException();
    public void SetNot(string v) => throw new NotImplementedException();
    public void SetOdemeTipi(string v) => throw new NotImplementedException();
    public void SetTutar(decimal v) => throw new NotImplementedException();
    public void gxo(decimal v) => throw new NotImplementedException();
    public void gxp(decimal v) => throw new NotImplementedException();
    public void gxp(string v) => throw new NotImplementedException();
    public void gxq(string v) => throw new NotImplementedException();
    public string gxr() => throw new NotImplementedException();
    public void gxr(string v) => throw new NotImplementedException();
    public void gxs(string v) => throw new NotImplementedException();
}

public sealed partial class PromptState
{
    public bool Disabled { get; set; }
    public DateTime LastShownDate { get; set; }
    public int ShownCount { get; set; }
}

public static partial class StateHolder
{
    public static SerialScale fbr() => throw new NotImplementedException();
}

public sealed partial class StringSettings
{
    public static StringSettings CreateDefault() => throw new NotImplementedException();
    public string GetCancelledText() => throw new NotImplementedException();
    public string GetCompletedText() => throw new NotImplementedException();
    public string GetDescription() => throw new NotImplementedException();
    public string GetErrorText() => throw new NotImplementedException();
    public static StringSettings GetExportTitle() => throw new NotImplementedException();
    public string GetFailedText() => throw new NotImplementedException();
    public string GetHeading() => throw new NotImplementedException();
    public static StringSettings GetImportTitle() => throw new NotImplementedException();
    public string GetTitle() => throw new NotImplementedException();
}

public static partial class TableNames
{
    public static string AccessDenied;
    public static string Error;
    public static string GROUP;
    public static string INVENTORYITEM;
    public static string NOTCOUNT;
    public static string PRODUCTIONMATERIAL;
    public static string SELLINGMATERIAL;
    public static string SELLINGPRODUCT;
    public static string SERVIC;
    public static string SERVICE;
    public static string Text;
    public static string ThereIsNoRegisteredProductInTheTable;
    public static string Value;
    public static string YouDoNotHaveAuthorityTogGiveProduct;
    public const string primaryGroup = nameof(primaryGroup);
    public static string sNewSqlVersion;
    public const string secondaryGroup = nameof(secondaryGroup);
    public static string welcomeText;
}

public static partial class UpdateChecker2
{
    public static Task hqo(string key) => throw new NotImplementedException();
}

public static partial class Yardimcilar
{
    public static void MusteriCarpierOgren(object sender, ListControlConvertEventArgs e) => throw new NotImplementedException();
}

partial class ActivationForm
{
    public void InitializeComponent() => throw new NotImplementedException();
    public void RefreshStatus() => throw new NotImplementedException();
}

static partial class ApiClient
{
    public static bool dcj(string content, string path, out string error) => throw new NotImplementedException();
    public static string dcj() => throw new NotImplementedException();
    public static Task<SessionData> dcj(string first, string second, string third, HttpMessageHandler handler) => throw new NotImplementedException();
    public static Task<SessionData> dcj(string key, HttpMessageHandler handler) => throw new NotImplementedException();
    public static Task<SessionData> dcj(string key, string value, HttpMessageHandler handler) => throw new NotImplementedException();
    public static void dcj(string serverAddress) => throw new NotImplementedException();
    public static Task<SessionData> dck(string key, string value, HttpMessageHandler handler) => throw new NotImplementedException();
}

static partial class AppConfig
{
    public static PromptState bdk() => throw new NotImplementedException();
    public static void bdk(PromptState state) => throw new NotImplementedException();
}

partial class BarcodeListForm
{
    public void InitializeComponent() => throw new NotImplementedException();
    public void Populate(List<Clss_Barkodlar> barcodes) => throw new NotImplementedException();
    public void Populate(string name) => throw new NotImplementedException();
}

partial class CartForm
{
    public void ConfigureColumns() => throw new NotImplementedException();
    public void InitializeComponent() => throw new NotImplementedException();
    public static CartForm Instance { get; set; }
    public void LoadCart() => throw new NotImplementedException();
    public void ReleaseResources() => throw new NotImplementedException();
    public void dny(int formId) => throw new NotImplementedException();
    public static CartForm hcq { get; }
    public int hom() => throw new NotImplementedException();
}

partial class ConfirmationForm
{
    public void InitializeComponent() => throw new NotImplementedException();
    public bool gay() => throw new NotImplementedException();
}

static partial class ConnectionGuard
{
    public static void bbb() => throw new NotImplementedException();
    public static Task<bool> hhy(bool showWarning) => throw new NotImplementedException();
}

partial class CustomerEditForm
{
    public void InitializeComponent() => throw new NotImplementedException();
    public void LoadCustomer() => throw new NotImplementedException();
    public void LoadLookups() => throw new NotImplementedException();
    public void SetGroupId(int id) => throw new NotImplementedException();
    public void SetSelection(int index) => throw new NotImplementedException();
    public void SetValue(bool readOnly) => throw new NotImplementedException();
    public void SetValue(int id) => throw new NotImplementedException();
    public Clss_Musteriler hdf { get; }
}

partial class CustomerForm
{
    public void eda(int kind) => throw new NotImplementedException();
    public void edg() => throw new NotImplementedException();
    public string hcu { get; set; }
}

partial class DataEntryForm
{
    public void InitializeComponent() => throw new NotImplementedException();
}

partial class FilterOptionsForm
{
    public void InitializeComponent() => throw new NotImplementedException();
}

static partial class GridHelper
{
    public static decimal hsb(decimal stock, decimal averageCost) => throw new NotImplementedException();
}

partial class ImageSearchForm
{
    public static HttpClient dhy(TimeSpan timeout) => throw new NotImplementedException();
    public void dhy(object sender, EventArgs e) => throw new NotImplementedException();
    public void dhy(object sender, FormClosingEventArgs e) => throw new NotImplementedException();
    public void dhy(object sender, KeyEventArgs e) => throw new NotImplementedException();
    public void dhz() => throw new NotImplementedException();
    public void dhz(object sender, EventArgs e) => throw new NotImplementedException();
    public void dia(object sender, EventArgs e) => throw new NotImplementedException();
    public void dib(object sender, EventArgs e) => throw new NotImplementedException();
    public Image hco { get; set; }
    public void hnx() => throw new NotImplementedException();
}

partial class InputDialog
{
    public void hjd() => throw new NotImplementedException();
}

partial class InputDialog2
{
    public void hqe() => throw new NotImplementedException();
}

partial class InvoiceForm
{
    public void ffk(object sender, EventArgs e) => throw new NotImplementedException();
    public void ffm(object sender, EventArgs e) => throw new NotImplementedException();
    public void ffy() => throw new NotImplementedException();
}

partial class ItemListForm
{
    public void InitializeComponent() => throw new NotImplementedException();
    public void LoadItems(string filter) => throw new NotImplementedException();
    public void RefreshList() => throw new NotImplementedException();
    public object fzm() => throw new NotImplementedException();
}

partial class KeyEntryForm
{
    public void InitializeComponent() => throw new NotImplementedException();
}

partial class KeypadAmountDialog
{
    public void ApplyButtonStyles() => throw new NotImplementedException();
    public void InitializeComponent() => throw new NotImplementedException();
    public CultureInfo ResolveCulture() => throw new NotImplementedException();
    public void SetTotalAmount(decimal amount) => throw new NotImplementedException();
    public void UpdateAmounts() => throw new NotImplementedException();
    public void WireKeypadEvents() => throw new NotImplementedException();
}

partial class LanguageSelectForm
{
    public void hqg() => throw new NotImplementedException();
}

static partial class LookupTable
{
    public static Dictionary<string, string> BuildTable() => throw new NotImplementedException();
}

partial class MainForm2
{
    public void ckk() => throw new NotImplementedException();
    public void cko() => throw new NotImplementedException();
    public void ckp() => throw new NotImplementedException();
    public void ckq() => throw new NotImplementedException();
    public void ckr() => throw new NotImplementedException();
    public void ckz() => throw new NotImplementedException();
    public void clb() => throw new NotImplementedException();
    public void clc() => throw new NotImplementedException();
    public Task hle() => throw new NotImplementedException();
    public void hlj() => throw new NotImplementedException();
    public bool hll() => throw new NotImplementedException();
    public bool hlp() => throw new NotImplementedException();
    public bool hls() => throw new NotImplementedException();
}

partial class MessageDialog
{
    public void eey() => throw new NotImplementedException();
}

partial class MessageDialog2
{
    public void InitializeComponent() => throw new NotImplementedException();
}

partial class MessageForm
{
    public void InitializeComponent() => throw new NotImplementedException();
}

partial class MessageForm2
{
    public void InitializeComponent() => throw new NotImplementedException();
}

static partial class NetworkTimeHelper
{
    public static DateTime? gdi() => throw new NotImplementedException();
    public static DocumentState gdi(IDataService info, IWin32Window owner, int timeoutMs, int retryCount, int maxAgeMinutes, DateTime? networkTime) => throw new NotImplementedException();
    public static Task<DocumentState> hxc(IDataService info, IWin32Window owner, int timeoutMs, int retryCount, int maxAgeMinutes) => throw new NotImplementedException();
}

partial class PaymentForm
{
    public void BilgiPaneliGoster() => throw new NotImplementedException();
    public void BilgiPaneliKapat() => throw new NotImplementedException();
    public void BukuApi(int id) => throw new NotImplementedException();
    public void BukuApi(string value) => throw new NotImplementedException();
    public void HataMesajiGoster(string message, string title) => throw new NotImplementedException();
    public void InitializeComponent() => throw new NotImplementedException();
    public void dlTipC(int tip) => throw new NotImplementedException();
}

static partial class ProgressPoller
{
    partial class PollingContext
    {
        public PollResult fkr() => throw new NotImplementedException();
    }
}

static partial class ProgressPoller
{
    readonly partial struct PollResult
    {
        public bool flg() => throw new NotImplementedException();
        public bool flh() => throw new NotImplementedException();
        public string htv() => throw new NotImplementedException();
    }
}

partial class ProductBarcodesForm
{
    public void gem(Clss_Urunler product) => throw new NotImplementedException();
    public void geo() => throw new NotImplementedException();
    public void hxe() => throw new NotImplementedException();
}

partial class ProductForm
{
    public void InitializeComponent() => throw new NotImplementedException();
    public void anasayfayapisi() => throw new NotImplementedException();
    public void grup_SelectedIndexChanged(object sender, EventArgs e) => throw new NotImplementedException();
    public List<GroupInfo> gruplarigetir() => throw new NotImplementedException();
    public Task guncelurunlistesiozelliklerininsetler() => throw new NotImplementedException();
}

partial class ProductForm3
{
    public void DGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) => throw new NotImplementedException();
    public bool ExportProductsToExcel(string filePath, IProgress<int> progress, CancellationToken token, out bool opened) => throw new NotImplementedException();
    public string GetExportFilePath() => throw new NotImplementedException();
    public string GetImportFilePath() => throw new NotImplementedException();
    public string HeaderDescription { get; set; }
    public string HeaderTitle { get; set; }
    public bool ImportProductsFromExcel(string filePath, IProgress<int> progress, CancellationToken token, List<string> messages, out List<Clss_Urunler> importedProducts, out bool confirmed) => throw new NotImplementedException();
    public void InitializeComponent() => throw new NotImplementedException();
    public List<GroupInfo> LoadProductGroups() => throw new NotImplementedException();
    public void PrepareProductGrid() => throw new NotImplementedException();
    public void ReSetFormObject() => throw new NotImplementedException();
    public void SetupBarcodeGrid() => throw new NotImplementedException();
    public void SetupForm() => throw new NotImplementedException();
    public Task UpdateProductInformations() => throw new NotImplementedException();
    public void comboBoxType_SelectedIndexChange(object sender, EventArgs e) => throw new NotImplementedException();
}

partial class ProductListForm
{
    public void fim(object sender, EventArgs e) => throw new NotImplementedException();
    public void fin() => throw new NotImplementedException();
    public void fio() => throw new NotImplementedException();
    public Task hti() => throw new NotImplementedException();
    public void htj() => throw new NotImplementedException();
    public List<GroupInfo> htk() => throw new NotImplementedException();
}

partial class ProductPickerForm
{
    public void InitializeComponent() => throw new NotImplementedException();
    public void ProductGrid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) => throw new NotImplementedException();
    public void SaveSettings() => throw new NotImplementedException();
}

partial class ProductSalesForm
{
    public void bao() => throw new NotImplementedException();
    public void bao(object sender, EventArgs e) => throw new NotImplementedException();
    public void bap() => throw new NotImplementedException();
    public List<ProductItem> hhs() => throw new NotImplementedException();
    public Task hht() => throw new NotImplementedException();
    public void hhu() => throw new NotImplementedException();
    public List<GroupInfo> hhv() => throw new NotImplementedException();
}

partial class ProductsForm
{
    public void hoa() => throw new NotImplementedException();
}

partial class RecordListForm
{
    public void InitializeComponent() => throw new NotImplementedException();
}

partial class ReportFilterForm
{
    public void AmountTextBox_TextChanged(object sender, EventArgs e) => throw new NotImplementedException();
    public void InitializeComponent() => throw new NotImplementedException();
    public void LoadReport() => throw new NotImplementedException();
    public Clss_Raporlar Report { get; set; }
}

partial class ReportForm
{
    public void ApplyResults(List<Clss_Raporlar> list) => throw new NotImplementedException();
    public string CategoryFilter { get; set; }
    public List<Clss_Raporlar> FetchReport(double balance, double total, string reportDate, string userGroup, string groupType, string userName, string searchText) => throw new NotImplementedException();
    public double GetBalance() => throw new NotImplementedException();
    public string GetSelectedUser() => throw new NotImplementedException();
    public double GetTotal() => throw new NotImplementedException();
    public void InitializeComponent() => throw new NotImplementedException();
    public List<GroupInfo> LoadGroups() => throw new NotImplementedException();
    public List<Clss_Kullanicilar> LoadUsers() => throw new NotImplementedException();
    public void OnFilterChanged(object sender, EventArgs e) => throw new NotImplementedException();
    public void OnFilterTimerTick(object sender, EventArgs e) => throw new NotImplementedException();
    public Task PrepareViewAsync() => throw new NotImplementedException();
    public string PrimaryFilter { get; set; }
    public void ResetFilters() => throw new NotImplementedException();
    public string SearchFilter { get; set; }
    public void SetEndDate(double value) => throw new NotImplementedException();
    public void SetStartDate(double value) => throw new NotImplementedException();
    public string SupplierFilter { get; set; }
    public void UpdateTotals() => throw new NotImplementedException();
    public string UserFilter { get; set; }
}

partial class ReportForm2
{
    public void FormuHazirla() => throw new NotImplementedException();
    public void InitializeComponent() => throw new NotImplementedException();
    public string RaporTuru { get; set; }
}

partial class ReportForm3
{
    public void bmz() => throw new NotImplementedException();
    public string hck { get; set; }
    public void hio() => throw new NotImplementedException();
}

partial class ReportForm5
{
    public void dms(int value) => throw new NotImplementedException();
    public void dmt(int value) => throw new NotImplementedException();
    public void hol() => throw new NotImplementedException();
}

partial class ReportListForm
{
    public double dzj() => throw new NotImplementedException();
    public void dzj(bool value) => throw new NotImplementedException();
    public void dzj(double value) => throw new NotImplementedException();
    public void dzj(List<Clss_Raporlar> list) => throw new NotImplementedException();
    public double dzk() => throw new NotImplementedException();
    public void dzk(double value) => throw new NotImplementedException();
    public string dzl() => throw new NotImplementedException();
    public string dzm() => throw new NotImplementedException();
    public void dzm(string value) => throw new NotImplementedException();
    public string dzn() => throw new NotImplementedException();
    public void dzn(string value) => throw new NotImplementedException();
    public string dzp() => throw new NotImplementedException();
    public void dzp(string value) => throw new NotImplementedException();
    public string dzq() => throw new NotImplementedException();
    public void dzq(string value) => throw new NotImplementedException();
    public bool hpo() => throw new NotImplementedException();
    public void hps() => throw new NotImplementedException();
    public void hpv() => throw new NotImplementedException();
}

partial class ReportOptionsForm2
{
    public void InitializeComponent() => throw new NotImplementedException();
}

partial class ReportViewer
{
    public static string GetCaption(string key) => throw new NotImplementedException();
    public static string Normalize(string text) => throw new NotImplementedException();
    public Task TabloyuDoldurAsync(DataGridView grid) => throw new NotImplementedException();
    public static Image dfr(Image image) => throw new NotImplementedException();
    public static string dfr(decimal value) => throw new NotImplementedException();
    public static string dfr(string text) => throw new NotImplementedException();
    public static string hnq(string a, string b) => throw new NotImplementedException();
    public static string hnr(string a, string b) => throw new NotImplementedException();
    public static byte[] hnu(Image image) => throw new NotImplementedException();
}

partial class SaleDetailForm
{
    public void egi() => throw new NotImplementedException();
    public void hqf() => throw new NotImplementedException();
}

partial class SalesForm
{
    public Task bwp(string paymentName, decimal first, decimal second, decimal third, decimal fourth) => throw new NotImplementedException();
    public void bwp(decimal? weight) => throw new NotImplementedException();
    public void bwp(int value) => throw new NotImplementedException();
    public void bwp(string message, string title) => throw new NotImplementedException();
    public void bwq(decimal value) => throw new NotImplementedException();
    public bool bwv() => throw new NotImplementedException();
    public void bww() => throw new NotImplementedException();
    public void bwx() => throw new NotImplementedException();
    public void bwy() => throw new NotImplementedException();
    public void bxd() => throw new NotImplementedException();
    public void bxh() => throw new NotImplementedException();
    public void bxj() => throw new NotImplementedException();
    public void bxn() => throw new NotImplementedException();
    public void bxw() => throw new NotImplementedException();
    public void bxx() => throw new NotImplementedException();
    public void bxy() => throw new NotImplementedException();
    public void bxz() => throw new NotImplementedException();
    public void byb() => throw new NotImplementedException();
    public void hjh() => throw new NotImplementedException();
    public decimal hjo() => throw new NotImplementedException();
    public bool hjw(bool value) => throw new NotImplementedException();
    public void hjy() => throw new NotImplementedException();
    public void hka() => throw new NotImplementedException();
    public void hkb() => throw new NotImplementedException();
    public void hkc() => throw new NotImplementedException();
    public bool hkd() => throw new NotImplementedException();
}

partial class SalesForm
{
    partial class SearchState
    {
        public bool bzh() => throw new NotImplementedException();
    }
}

partial class SelectionForm
{
    public void InitializeComponent() => throw new NotImplementedException();
    public void LoadOptions(string source) => throw new NotImplementedException();
}

partial class SerialScale
{
    public void ClosePort() => throw new NotImplementedException();
    public bool dvg() => throw new NotImplementedException();
    public decimal? hph() => throw new NotImplementedException();
}

partial class SessionData
{
    public bool gcv() => throw new NotImplementedException();
    public void gcv(bool ok) => throw new NotImplementedException();
    public void gcv(string message) => throw new NotImplementedException();
    public string gcw() => throw new NotImplementedException();
    public void gcw(string body) => throw new NotImplementedException();
    public string hxa() => throw new NotImplementedException();
}

partial class SimpleEntryForm
{
    public void InitializeComponent() => throw new NotImplementedException();
}

partial class StockCardForm
{
    public void InitializeComponent() => throw new NotImplementedException();
    public void eyi(TextBox box, KeyEventArgs key) => throw new NotImplementedException();
    public void eyj() => throw new NotImplementedException();
    public void eyk() => throw new NotImplementedException();
    public void eyl() => throw new NotImplementedException();
    public bool ezn(GroupInfo group) => throw new NotImplementedException();
    public Clss_Urunler hcy { get; set; }
    public string hcz { get; set; }
    public KeyEventArgs hda { get; set; }
    public List<GroupInfo> hrw() => throw new NotImplementedException();
    public string hsa(GroupInfo group) => throw new NotImplementedException();
}

partial class StockReportForm
{
    public void InitializeComponent() => throw new NotImplementedException();
    public void grup_SelectedIndexChanged(object sender, EventArgs e) => throw new NotImplementedException();
    public List<GroupInfo> gruplarigetir() => throw new NotImplementedException();
    public void kolonayarlari() => throw new NotImplementedException();
    public void stoklistesi_CellEnter(object sender, DataGridViewCellEventArgs e) => throw new NotImplementedException();
    public void stoklistesi_CellLeave(object sender, DataGridViewCellEventArgs e) => throw new NotImplementedException();
    public void stoklistesi_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) => throw new NotImplementedException();
    public void stoklistesi_CurrentCellDirtyStateChanged(object sender, EventArgs e) => throw new NotImplementedException();
    public void stoklistesinibicimle() => throw new NotImplementedException();
    public Task urunleriyukleAsync() => throw new NotImplementedException();
}

partial class SyncForm
{
    public void InitializeComponent() => throw new NotImplementedException();
}

partial class TaskProgressForm
{
    public void IlerlemeGuncelle(int percent) => throw new NotImplementedException();
    public void InitializeComponent() => throw new NotImplementedException();
}

static partial class Translator
{
    public static bool IsLimitedMode() => throw new NotImplementedException();
    public static bool IsTranslated() => throw new NotImplementedException();
    public static bool bby() => throw new NotImplementedException();
}

partial class UpdateChecker
{
    public static Task Activate(string commands, string key, bool verify) => throw new NotImplementedException();
    public static void Activate(string key) => throw new NotImplementedException();
    public static Task ActivateAsync(string commands, string key, bool verify) => throw new NotImplementedException();
    public static bool IsActivated() => throw new NotImplementedException();
    public static void StoreKey(string key) => throw new NotImplementedException();
    public static bool hdu() => throw new NotImplementedException();
    public static DateTime hdv() => throw new NotImplementedException();
    public static void hdw() => throw new NotImplementedException();
    public static void hea() => throw new NotImplementedException();
    public static DateTime? hec(string path) => throw new NotImplementedException();
    public static Task rm(string commands, string key, bool verify) => throw new NotImplementedException();
    public static DateTime? rn(JsonElement root) => throw new NotImplementedException();
    public static string rn() => throw new NotImplementedException();
    public static void ro() => throw new NotImplementedException();
}

partial class UserManagementForm
{
    public void InitializeComponent() => throw new NotImplementedException();
}

partial class UserManagementForm2
{
    public void FormuHazirla() => throw new NotImplementedException();
    public void InitializeComponent() => throw new NotImplementedException();
    public int KayitIslemi() => throw new NotImplementedException();
}

partial class DatabaseService
{
    public void ApplyBasketToSale(List<Clss_Sepet> basket, PaymentRecord payment, string paymentType) => throw new NotImplementedException();
    public void ArchiveByDate(DateTime date) => throw new NotImplementedException();
    public void ShowError(string a, string b, string c) => throw new NotImplementedException();
    public void __n18ed59b64755d5c6ecd30023() => throw new NotImplementedException();
    public (int, string) __n9999b02608d965d4d1fdfb64() => throw new NotImplementedException();
    public List<Clss_Raporlar> dgp(double startDate, double endDate, string userName, string groupName, string typeName, string status, string reportNo) => throw new NotImplementedException();
}

namespace GarneVel
{
public sealed partial class LicenseKey<T0>
{
    public LicenseKey(T0 licenseId) => throw new NotImplementedException();
}

public sealed partial class LicenseRecord<T0, T1, T2>
{
    public LicenseRecord(T0 a, T1 b, T2 c) => throw new NotImplementedException();
}

partial class BarcodeForm
{
    public void cxm(string title) => throw new NotImplementedException();
    public void cxo() => throw new NotImplementedException();
}

partial class ReportOptionsForm
{
    partial class FilterItem
    {
        public string dli() => throw new NotImplementedException();
    }
}

partial class ReportForm4
{
    public void cud() => throw new NotImplementedException();
    public void hms() => throw new NotImplementedException();
    public void hnb() => throw new NotImplementedException();
}

partial class ReportOptionsForm
{
    public void daz() => throw new NotImplementedException();
    public void dbe() => throw new NotImplementedException();
}

partial class SalesForm2
{
    public string GetAllGroupsText() => throw new NotImplementedException();
    public string GetSelectedGroupName() => throw new NotImplementedException();
    public void InitializeComponent() => throw new NotImplementedException();
    public List<Clss_Musteriler> LoadCustomersFromDatabase() => throw new NotImplementedException();
    public List<GroupInfo> LoadGroupsFromDatabase() => throw new NotImplementedException();
    public Task PrepareSaleAsync(bool forCustomer) => throw new NotImplementedException();
    public void RebindCustomers() => throw new NotImplementedException();
    public Task RefreshTotalsAsync() => throw new NotImplementedException();
    public void ResetCustomerView() => throw new NotImplementedException();
    public void ResetSaleFields() => throw new NotImplementedException();
    public void SetInputEnabled(bool enabled) => throw new NotImplementedException();
    public void SetSelectedProduct(object selection) => throw new NotImplementedException();
}

partial class UserEditForm
{
    public void cqp() => throw new NotImplementedException();
    public void cqs() => throw new NotImplementedException();
}
}

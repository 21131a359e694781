/*
 * Edits one product's stock card. The constructor stores the product, a field key and a key press,
 * then sets the captions, the image and whether the barcode is editable. RefreshView sets button
 * visibility by language, fills the combo lists through LoadGroupsAsync, and chooses the first
 * focus and whether current stock is shown. BarcodeSearch appends a barcode entry, copies the
 * product into the boxes and, for saved records, calls FocusFieldAsync, which focuses the field
 * named by FocusFieldId. Most prices and the minimum stock show an empty box when zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarneVel;

/// <summary>
/// Stok kartı barkod tanımlama formu
/// </summary>
public sealed partial class StockCardForm : BaseForm
{
    // ─── Liste/state alanları ───
    private List<Clss_Barkodlar> barcodes;
    private List<Clss_Barkodlar> pendingBarcodes;
    private List<Clss_Barkodlar> deletedBarcodes;
    private IDataService dataService;
    private List<Clss_Urunler> products;
    private List<GroupInfo> groups; // birim/gruplar/markalar tablosu cache
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Clss_Urunler selectedProduct;
    private ReportViewer reportViewer;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string pendingText;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private KeyEventArgs pendingKey;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private TextBox activeBox;
    /// <summary>
    /// initialStock is set only when RefreshView sees stokId &gt; 0; otherwise it keeps the zero
    /// set in the constructor. averageCost holds the value BarcodeSearch gets from
    /// ShownAverageCost.
    /// </summary>
    private decimal initialStock, averageCost;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool isModified;

    private Image productImage;
    /// <summary>
    /// Read once in the constructor from the product's barcode, so later edits to the box or to
    /// CardProduct.barkodNo leave it unchanged.
    /// </summary>
    private readonly string originalBarcode;
    private IContainer components;

    private Label label1;
    private TextBox txtSalePrice2;
    private ComboBox cmbBrand;
    private TextBox txtStockCode;
    private TextBox txtSalePrice1;
    private Label label2;
    private Label lblTemplateNo;
    private ComboBox cmbGroup;
    private Label label3;
    private GroupBox groupBox1;
    private Label label4;
    private TextBox txtSalePrice3;
    private ComboBox cmbUnit;
    private TextBox txtProductName;
    private PictureBox picProduct;
    private TextBox txtPurchasePrice;
    private Label label5;
    private TextBox txtAverageCost;
    private Label label6;
    private Label label7;
    private Label label8;
    private Button button1;
    private Label label9;
    private TextBox inputBarcode;
    private Label label10;
    private TextBox txtMinStock;
    private TextBox txtVat;
    private Label label11;
    private Label label12;
    private Button button2;
    private Button button3;
    private ContextMenuStrip contextMenu;
    private ToolStripMenuItem menuItem1;
    private Label label13;
    private Label label14;
    private Label label15;
    private Button btnAction2;
    private Button btnAction1;
    private Panel panel1;
    private Label lblProductName;
    private Label lblCurrentStock;
    private TextBox txtCurrentStock;
    private Button btn_BarkodSil;
    private TextBox txtSectionNo;
    private TextBox txtShelfNo;

    // ─── Yapıcı ───
    public StockCardForm(Clss_Urunler urunBilgileri, string barkodNo, KeyEventArgs e, string urunAdi, Image renksiz, bool durum)
    {
        // Liste/context alanlarını ilklendir (null olmasını önlemek için)
        barcodes = new List<Clss_Barkodlar>();
        pendingBarcodes = new List<Clss_Barkodlar>();
        deletedBarcodes = new List<Clss_Barkodlar>();
        // Taken from SessionStore once, when the form is built.
        dataService = SessionStore.GetDataService();
        products = new List<Clss_Urunler>();
        groups = new List<GroupInfo>();
        selectedProduct = new Clss_Urunler();
        reportViewer = new ReportViewer();
        initialStock = 0m; averageCost = 0m; isModified = false;
        components = null;

        InitializeComponent();
        reportViewer.SetupFormToScreen(this, 734, 678);

        // Example: no barcode gives an editable box, and stokId 12 with a barcode does too. A
        // barcode with stokId 0 keeps the box's designer ReadOnly setting, because the code here
        // only ever clears ReadOnly.
        bool varsayilanStok = string.IsNullOrWhiteSpace(urunBilgileri.barkodNo) || urunBilgileri.stokId > 0;
        if (varsayilanStok)
            inputBarcode.ReadOnly = false;

        // CardProduct, FocusFieldId and ReplayedKey are read later by BarcodeSearch, RefreshView
        // and FocusFieldAsync.
        CardProduct = urunBilgileri;
        originalBarcode = urunBilgileri.barkodNo;
        FocusFieldId = barkodNo;
        ReplayedKey = e;
        Text = Translator.Translate(urunAdi);
        productImage = renksiz;
        lblProductName.Text = Translator.Translate(urunAdi);
        lblTemplateNo.Text = ControlNames.GetUserType();
        btn_BarkodSil.Visible = durum;
    }

    private async void BarcodeSearch()
    {
        // Runs before the box is overwritten below. It therefore stores the text that was in the
        // barcode box, upper-cased with ReportViewer's culture and with an empty stokId, not
        // CardProduct.barkodNo.
        barcodes.Add(new Clss_Barkodlar
        {
            beden = string.Empty,
            renk = string.Empty,
            barkodNo = inputBarcode.Text.ToUpper(ReportViewer.GetCulture()),
            stokId = string.Empty
        });

        inputBarcode.Text = CardProduct.barkodNo;
        txtProductName.Text = CardProduct.urunAdi;
        txtStockCode.Text = CardProduct.stokKodu;
        txtShelfNo.Text = CardProduct.rafNo;
        txtSectionNo.Text = CardProduct.kisimNo;
        // Current stock is always written through FormatQuantity, even when it is zero.
        txtCurrentStock.Text = ReportViewer.FormatQuantity(CardProduct.mevcutStok);
        // Minimum stock uses plain ToString, while the prices below all use one shared format
        // string.
        txtMinStock.Text = CardProduct.asgariStok != 0m ? CardProduct.asgariStok.ToString() : string.Empty;
        EventHolder.SelectOrAddText(cmbUnit, CardProduct.olcuBirimi);
        txtPurchasePrice.Text = CardProduct.alisFiyati != 0m ? CardProduct.alisFiyati.ToString(StringDecoder.bcq(-1572185438)) : string.Empty;
        // The shown average cost comes from GridHelper.ShownAverageCost using both current stock and the stored
        // average, not from the stored average alone.
        averageCost = GridHelper.ShownAverageCost(CardProduct.mevcutStok, CardProduct.ortalamaMaliyet);
        // Example: stock 5 with a stored average of 12.345 gives 12.35, so 12.35 is shown. Stock
        // 0, or an average of 0 or less, gives 0, so the box is left empty.
        txtAverageCost.Text = averageCost != 0m ? averageCost.ToString(StringDecoder.bcq(-1572185438)) : string.Empty;
        txtSalePrice1.Text = CardProduct.satisFiyati1 != 0m ? CardProduct.satisFiyati1.ToString(StringDecoder.bcq(-1572185438)) : string.Empty;
        txtSalePrice2.Text = CardProduct.satisFiyati2 != 0m ? CardProduct.satisFiyati2.ToString(StringDecoder.bcq(-1572185438)) : string.Empty;
        txtSalePrice3.Text = CardProduct.satisFiyati3 != 0m ? CardProduct.satisFiyati3.ToString(StringDecoder.bcq(-1572185438)) : string.Empty;
        // VAT is shown only when it is positive; zero or a negative value leaves the box empty.
        txtVat.Text = CardProduct.kdv > 0 ? CardProduct.kdv.ToString() : string.Empty;

        // A null or empty brand falls back to a localized default text, and a missing group uses
        // the same text below.
        if (!string.IsNullOrEmpty(CardProduct.marka))
            cmbBrand.Text = CardProduct.marka;
        else
            cmbBrand.Text = Localization.GetValue(StringDecoder.bcq(-1572100204));

        if (!string.IsNullOrEmpty(CardProduct.urunGrubu))
            cmbGroup.Text = CardProduct.urunGrubu;
        else
            cmbGroup.Text = Localization.GetValue(StringDecoder.bcq(-1572100204));

        picProduct.Image = productImage;

        // Only saved stock records have focus moved to the requested field.
        if (CardProduct.stokId > 0)
            await FocusFieldAsync();
    }

    private async void RefreshView(object sender, EventArgs e)
    {
        // This is the first of two language checks that set the action buttons. The second check,
        // which runs after the groups load, decides their final visibility.
        if (ControlNames.GetLanguage() == StringDecoder.bcq(-1572178584))
        {
            btnAction1.Visible = true;
            btnAction2.Visible = false;
        }
        else
        {
            btnAction1.Visible = false;
            btnAction2.Visible = true;
        }

        // Order matters here: the lists are cleared and the boxes filled before the awaited group
        // load adds combo items.
        AttachButtonHoverHandlers();
        ClearGroupLists();
        FillBoxes();
        await LoadGroupsAsync();

        // An empty barcode takes focus first, then an empty product name. When both are filled,
        // focus is not moved here.
        if (string.IsNullOrEmpty(CardProduct.barkodNo))
            inputBarcode.Focus();
        else if (string.IsNullOrEmpty(CardProduct.urunAdi))
            txtProductName.Focus();

        if (ControlNames.GetLanguage() == StringDecoder.bcq(-1572106699))
        {
            btnAction1.Visible = true;
            btnAction2.Visible = false;
        }
        else
        {
            btnAction1.Visible = false;
            btnAction2.Visible = true;
        }

        // The stock box and its label appear only for saved records, and only then is the opening
        // stock captured.
        if (CardProduct.stokId > 0)
        {
            txtCurrentStock.Visible = true;
            lblCurrentStock.Visible = true;
            initialStock = CardProduct.mevcutStok;
        }
        else
        {
            txtCurrentStock.Visible = false;
            lblCurrentStock.Visible = false;
        }
    }

    private async Task FocusFieldAsync()
    {
        // In a WinForms form, the await resumes on the UI thread after 100 ms, so focusing
        // controls afterwards is allowed.
        await Task.Delay(100);

        // Text fields also receive the stored key through FocusAndReplayKey; combos only get focus.
        string field = FocusFieldId;
        // Each match sends both focus and the stored key to a text field, while unit, brand and
        // group only receive focus.
        if (field == StringDecoder.bcq(-1572154095))
            FocusAndReplayKey(inputBarcode, ReplayedKey);
        else if (field == StringDecoder.bcq(-1572153883))
            FocusAndReplayKey(txtProductName, ReplayedKey);
        else if (field == StringDecoder.bcq(-1572178566))
            FocusAndReplayKey(txtStockCode, ReplayedKey);
        else if (field == StringDecoder.bcq(-1572178537))
            FocusAndReplayKey(txtMinStock, ReplayedKey);
        else if (field == StringDecoder.bcq(-1572178526))
            FocusAndReplayKey(txtPurchasePrice, ReplayedKey);
        else if (field == StringDecoder.bcq(-1572178491))
            FocusAndReplayKey(txtSalePrice1, ReplayedKey);
        else if (field == StringDecoder.bcq(-1572146989))
            FocusAndReplayKey(txtSalePrice2, ReplayedKey);
        else if (field == StringDecoder.bcq(-1572146921))
            FocusAndReplayKey(txtSalePrice3, ReplayedKey);
        else if (field == StringDecoder.bcq(-1572178465))
            FocusAndReplayKey(txtVat, ReplayedKey);
        else if (field == StringDecoder.bcq(-1572178452))
            cmbUnit.Focus();
        else if (field == StringDecoder.bcq(-1572178425))
            cmbBrand.Focus();
        else if (field == StringDecoder.bcq(-1572178409))
            cmbGroup.Focus();
        else
        {
            // If FocusFieldId matches no known key, the product name gets focus with the caret at
            // its end, and no key is replayed.
            txtProductName.Focus();
            txtProductName.SelectionStart = txtProductName.Text.Length;
            txtProductName.SelectionLength = 0;
        }
    }

    private async Task LoadGroupsAsync()
    {
        groups.Clear();
        // ReadGroups runs on a thread-pool thread. Its result replaces the cleared list and is
        // then narrowed by IsCardGroup.
        groups = await Task.Run(() => ReadGroups());
        groups = groups.Where(IsCardGroup).ToList();

        // Groups are handled in GroupName order, and each goes to one combo by its grupTuru. Any
        // other type is skipped.
        foreach (GroupInfo group in groups.OrderBy(GroupName))
        {
            string groupType = group.grupTuru;
            if (groupType == StringDecoder.bcq(-1572100225))
            {
                cmbGroup.Items.Add(group.grupAdi);
            }
            else if (groupType == StringDecoder.bcq(-1572100190))
            {
                cmbBrand.Items.Add(group.grupAdi);
            }
            else if (groupType == StringDecoder.bcq(-1572100170))
            {
                // Only units are checked for duplicates, so a repeated group or brand name appears
                // twice in its combo.
                if (!cmbUnit.Items.Contains(group.grupAdi))
                    cmbUnit.Items.Add(group.grupAdi);
            }
        }
    }

    /// <summary>
    /// Disposes the component container only when disposing and it is non-null, then lets BaseForm
    /// dispose.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
            components.Dispose();
        base.Dispose(disposing);
    }
}

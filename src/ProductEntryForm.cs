/*
 * Runs the product entry screen and its Excel export and import. The constructor hides or moves
 * buttons by license and mode and binds the barcode grid. The shown handler binds the product
 * grid, awaits the product load and maximizes the window when it does not fit on the screen.
 * Export and import each run their work on the thread pool inside a modal progress dialog and pass
 * results back through captured locals. After a successful import, a new instance of the form
 * replaces this one. AsyncTasks refills the group boxes and the type box, then attaches their
 * change handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarneVel;

public sealed partial class ProductEntryForm : BaseForm
{
    #region
    Clss_Urunler product = new Clss_Urunler();
    /// <summary>
    /// Export stops with an error when this list is null or empty.
    /// </summary>
    private List<Clss_Urunler> Products = new List<Clss_Urunler>();
    private List<Clss_Barkodlar> productBarcodes = new List<Clss_Barkodlar>();
    IDataService data = SessionStore.GetDataService();
    /// <summary>
    /// Used in the constructor, which passes it the form and a 1474 by 950 size.
    /// </summary>
    private ReportViewer functionLibrary = new ReportViewer();
    /// <summary>
    /// Readonly, so the instance bound to dGridView1 in the shown handler stays the same one for
    /// the form's lifetime.
    /// </summary>
    private readonly BindingList<Clss_Urunler> productsBinding = new BindingList<Clss_Urunler>();
    /// <summary>
    /// Bound to dGridView2 in the constructor, before any rows are loaded.
    /// </summary>
    private readonly BindingList<Clss_Barkodlar> productBarcodeBinding = new BindingList<Clss_Barkodlar>();
    private IContainer components = null;

    private Clss_Urunler CurrentProduct { get; set; }
    private string SearchText { get; set; }
    private string FilterText { get; set; }
    private int SelectedIndex { get; set; }
    private bool isBusy;

    private static readonly string[] exportHeaders = new string[]
    {
        "Column1", "Column2", "Column3", "Column4", "Column5", "Column6", "Column7",
        "Column8", "Column9", "Column10", "Column11", "Column12", "Column13", "Column14"
    };

    private DataGridView dGridView1;
    private TextBox txtProductSearch;
    private Label label1;
    private GroupBox groupBox1;
    private TextBox textBox1;
    private TextBox textBox2;
    private TextBox textBox3;
    private TextBox textBox4;
    private Label label2;
    private TextBox textBox5;
    private Label label3;
    private TextBox textBox6;
    private TextBox textBox7;
    private Label label4;
    private Label labelInfo;
    private Label label5;
    private Label label6;
    private TextBox textBox8;
    private TextBox textBox9;
    private PictureBox pictureBox1;
    private TextBox textBox10;
    private Label label7;
    private Label label8;
    private Label label9;
    private Label label10;
    private TextBox textBox11;
    private Label label11;
    private TextBox textBox12;
    private TextBox textBox13;
    private Label label12;
    private TextBox textBox14;
    private Label label13;
    private Label label14;
    private Label label15;
    private Button button1;
    private Button button2;
    private Button button3;
    private Button button4;
    private Button button5;
    private Button button6;
    private GroupBox groupBox2;
    private ComboBox comboBoxPurchasingGroup;
    private Label label16;
    private ComboBox comboBoxGroup;
    private Label label17;
    private System.Windows.Forms.Timer timer1;
    private System.Windows.Forms.Timer timer2;
    private Label label18;
    private DataGridView dGridView2;
    private Label label19;
    private Button buttonExpense;
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem toolStripMenuItem1;
    private ToolStripMenuItem toolStripMenuItem2;
    private ToolStripMenuItem toolStripMenuItem3;
    private ToolStripMenuItem toolStripMenuItem4;
    private ToolStripMenuItem toolStripMenuItem5;
    private ToolStripMenuItem toolStripMenuItem6;
    private Label label20;
    private Label label21;
    private Label label22;
    private Button button7;
    private Button button8;
    private TextBox textBox15;
    private TextBox textBox16;
    private TextBox textBox17;
    private TextBox textBox18;
    private Label label23;
    private ComboBox comboBoxType;
    private Label label24;
    private Button button9;
    private Button bGrupFiyatlari;
    private TextBox btnOffline;
    private TextBox textBox19;

    public ProductEntryForm()
    {
        InitializeComponent();

        // When AddRule returns false, the expense button is hidden and the group-price button
        // takes its place, so no gap is left.
        if (!LicenseChecker.AddRule())
        {
            buttonExpense.Visible = false;
            bGrupFiyatlari.Location = buttonExpense.Location;
        }
        // Limited mode hides the group-price button even if it was just moved into the expense
        // slot.
        if (Translator.IsLimitedMode())
        {
            bGrupFiyatlari.Visible = false;
        }
        HeaderTitle = TableNames.welcomeText;
        HeaderDescription = TableNames.sNewSqlVersion;
        dGridView1.AllowUserToAddRows = false;
        dGridView1.Visible = false;
        // The handler is attached before the shown handler sets the data source, so it also sees
        // the first binding.
        dGridView1.DataBindingComplete += DGridView1_DataBindingComplete;
        dGridView2.DataSource = productBarcodeBinding;
        dGridView2.AllowUserToAddRows = false;
        functionLibrary.SetupFormToScreen(this, 1474, 950);
    }
    #endregion
    /// <summary>
    /// Each activation runs the base handlers first and then ActivationState.Check.
    /// </summary>
    protected override void OnActivated(EventArgs e)
    {
        base.OnActivated(e);
        ActivationState.Check();
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    async private void UrunGirisUI_Shown(object sender, EventArgs e)
    {
        // Layout stays suspended for the whole setup, and the finally block resumes it even if the
        // awaited load throws.
        dGridView1.SuspendLayout();
        try
        {
            SetupForm();
            labelInfo.Text = ControlNames.GetInfoText();
            // The offline box is shown only when the count is not zero.
            btnOffline.Visible = CounterState.GetCount() != 0;
            dGridView2.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 15, FontStyle.Regular);
            SetupBarcodeGrid();

            // The list is bound only when nothing is bound yet, so an existing source is kept.
            if (dGridView1.DataSource == null)
                dGridView1.DataSource = productsBinding;

            PrepareProductGrid();
            // ReSetFormObject runs only after the product load has finished.
            await UpdateProductInformations();
            ReSetFormObject();
            // Setting the font again after the load and reset leaves the barcode grid with this
            // font, whatever those steps set.
            dGridView2.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 15, FontStyle.Regular);

            // Formun nerede olduğuna bakmadan içinde bulunduğu ekranın boyutlarını alır.
            Rectangle screenResolution = Screen.FromControl(this).WorkingArea;
            // If either dimension is too large, the window is maximized. For example, a 1474 by
            // 950 form on a 1366 by 728 working area is maximized.
            if (screenResolution.Width < this.Width || screenResolution.Height < this.Height)
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }
        finally
        {
            dGridView1.ResumeLayout(true);
        }
    }
    async private void BtnYazdir_ClickAsync(object sender, EventArgs e)
    {
        if (Products == null || !Products.Any())
        {
            MessageBox.Show(Translator.Translate(TableNames.ThereIsNoRegisteredProductInTheTable), Translator.Translate(TableNames.Error), MessageBoxButtons.OK, MessageBoxIcon.Error);
            txtProductSearch.Focus();
            return;
        }

        // An empty or whitespace path ends the export with no dialog.
        string filePath = GetExportFilePath();
        if (string.IsNullOrWhiteSpace(filePath))
        {
            txtProductSearch.Focus();
            return;
        }

        // ExportProductsToExcel sets this through its out parameter, and it is read only after
        // ShowDialog returns.
        bool opened = false;
        using (var progressForm = new TaskProgressForm(
            async (progress, token) => await Task.Run(() => ExportProductsToExcel(filePath, progress, token, out opened), token),
            StringSettings.GetExportTitle(),
            false))
        {
            progressForm.ShowDialog(this);
        }

        if (opened)
        {
            // UseShellExecute lets the operating system open the file with its associated program.
            Process.Start(new ProcessStartInfo(filePath) { UseShellExecute = true });
        }
        txtProductSearch.Focus();
    }
    async private void BtnImportFromExcel_ClickAsync(object sender, EventArgs e)
    {
        // Focus is set first so that every early return still leaves the cursor in the search box.
        txtProductSearch.Focus();

        // Only users whose admin value is exactly 1 may import.
        if (SessionHolder.GetUser().admin != 1)
        {
            MessageBox.Show(Translator.Translate(TableNames.YouDoNotHaveAuthorityTogGiveProduct), Translator.Translate(TableNames.AccessDenied), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        string filePath = GetImportFilePath();
        if (string.IsNullOrWhiteSpace(filePath))
            return;

        // The worker fills these three locals, and they are read only after the dialog closes.
        List<Clss_Urunler> importedProducts = null;
        List<string> messages = new List<string>();
        bool confirmed = false;
        using (var progressForm = new TaskProgressForm(
            async (progress, token) => await Task.Run(() => ImportProductsFromExcel(filePath, progress, token, messages, out importedProducts, out confirmed), token),
            StringSettings.GetImportTitle(),
            false))
        {
            progressForm.ShowDialog(this);
        }

        // Without confirmation, nothing more happens, and collected warnings are not shown either.
        if (!confirmed)
            return;

        if (messages.Count > 0)
        {
            // The message box shows at most 80 warnings. With 120 warnings, it shows the first 80
            // lines plus "... (total 120 messages)".
            string messageText = string.Join(Environment.NewLine, messages.Take(80));
            if (messages.Count > 80)
            {
                messageText = messageText + Environment.NewLine + $"... (total {messages.Count} messages)";
            }
            MessageBox.Show(messageText, Translator.Translate("ImportWarnings"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        // When no products were imported, no completion message is shown.
        if (importedProducts == null || !importedProducts.Any())
            return;

        MessageBox.Show(Translator.Translate("ImportCompleted"), Translator.Translate("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        // A fresh instance of the form is shown and this one is closed, instead of refreshing the
        // current grids.
        Form newForm = new ProductEntryForm();
        newForm.Show();
        this.Close();
    }
    private async Task AsyncTasks()
    {
        // The boxes are cleared first so that calling this again does not duplicate entries.
        comboBoxGroup.Items.Clear();
        comboBoxGroup.Text = string.Empty;

        comboBoxPurchasingGroup.Items.Clear();
        comboBoxPurchasingGroup.Text = string.Empty;

        // The groups are loaded on the thread pool, and the awaited continuation fills the boxes
        // back on the UI thread.
        var list = await Task.Run(LoadProductGroups);

        // Groups are sorted by type. Secondary groups go to comboBoxGroup, primary groups go to
        // comboBoxPurchasingGroup, and any other type is skipped.
        foreach (GroupInfo item in list.OrderBy(i => i.grupTuru))
        {
            switch (item.grupTuru)
            {
                case TableNames.secondaryGroup:
                    comboBoxGroup.Items.Add(item.grupAdi);
                    break;
                case TableNames.primaryGroup:
                    comboBoxPurchasingGroup.Items.Add(item.grupAdi);
                    break;
            }
        }
        comboBoxType.Items.Clear();
        // The display and value members name ComboItem's properties, and ComboItem.ToString also
        // returns the shown text.
        comboBoxType.DisplayMember = TableNames.Text;
        comboBoxType.ValueMember = TableNames.Value;

        comboBoxType.Items.Clear();
        // Each entry stores the untranslated key as its value and the translated key as its text.
        comboBoxType.Items.Add(new ComboItem(TableNames.NOTCOUNT, Translator.Translate(TableNames.NOTCOUNT)));
        comboBoxType.Items.Add(new ComboItem(TableNames.SERVICE, Translator.Translate(TableNames.SERVIC)));
        comboBoxType.Items.Add(new ComboItem(TableNames.PRODUCTIONMATERIAL, Translator.Translate(TableNames.PRODUCTIONMATERIAL)));
        comboBoxType.Items.Add(new ComboItem(TableNames.SELLINGMATERIAL, Translator.Translate(TableNames.SELLINGMATERIAL)));
        comboBoxType.Items.Add(new ComboItem(TableNames.INVENTORYITEM, Translator.Translate(TableNames.INVENTORYITEM)));
        comboBoxType.Items.Add(new ComboItem(TableNames.SELLINGPRODUCT, Translator.Translate(TableNames.SELLINGPRODUCT)));
        comboBoxType.Items.Add(new ComboItem(TableNames.GROUP, Translator.Translate(TableNames.GROUP)));

        // Index 0 makes the first entry added the default type.
        comboBoxType.SelectedIndex = 0;

        // The translated group text is set after the items, so it shows while no group is
        // selected.
        comboBoxGroup.Text = Translator.Translate(TableNames.GROUP);
        comboBoxPurchasingGroup.Text = Translator.Translate(TableNames.GROUP);

        // The handler is attached only after the boxes are filled and their text is set, so that
        // setup does not invoke it.
        comboBoxGroup.SelectedIndexChanged += comboBoxType_SelectedIndexChange;
        comboBoxPurchasingGroup.SelectedIndexChanged += comboBoxType_SelectedIndexChange;
    }

    /// <summary>
    /// Immutable value and text pair for comboBoxType, and ToString returns Text so the box lists
    /// the translated text.
    /// </summary>
    private sealed class ComboItem
    {
        public ComboItem(string value, string text)
        {
            Value = value;
            Text = text;
        }

        public string Value { get; }
        public string Text { get; }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>
    /// Readonly struct with init-only members, so its column positions and header and barcode flags
    /// can be set only in an object initializer.
    /// </summary>
    private readonly struct ColumnIndexes
    {
        public int IdColumn { get; init; }
        public int NameColumn { get; init; }
        public int CodeColumn { get; init; }
        public int BarcodeColumn { get; init; }
        public int GroupColumn { get; init; }
        public int PurchaseGroupColumn { get; init; }
        public int BrandColumn { get; init; }
        public int TypeColumn { get; init; }
        public int UnitColumn { get; init; }
        public int SalePriceColumn { get; init; }
        public int PurchasePriceColumn { get; init; }
        public int TaxColumn { get; init; }
        public int StockColumn { get; init; }
        public int MinStockColumn { get; init; }
        public int MaxStockColumn { get; init; }
        public int DiscountColumn { get; init; }
        public int NoteColumn { get; init; }
        public bool HasHeader { get; init; }
        public bool HasBarcode { get; init; }
    }
}

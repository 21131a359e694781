/*
 * Builds a stock screen with two grids: urunlistesi bound to urunler and stoklistesi bound to
 * kalemler. The constructor binds both grids and sizes the form via ReportViewer. The Load handler
 * maximizes the form when it overflows the screen and wires hover handlers. It then runs
 * stoklistesinibicimle and kolonayarlari and awaits urunleriyukleAsync, and only after that
 * attaches the stoklistesi event handlers. GruplariYukleAsync fills the group combo boxes as in
 * ProductForm.
 */
using GarneVel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

public sealed partial class StockReportForm : BaseForm
{
    private TextBox txtara;
    private Label label1;
    private DataGridView urunlistesi;
    private BackgroundWorker backgroundWorker1;
    private DataGridView stoklistesi;
    private ComboBox cmbgrup1;
    private ComboBox cmbgrup2;
    private Label label2;
    private Label label3;
    private GroupBox groupBox1;
    private GroupBox groupBox2;
    private Button button1;
    private Button button2;
    private Button button3;
    private CheckBox checkBox1;
    private CheckBox checkBox2;
    private CheckBox checkBox3;
    private CheckBox checkBox4;
    private Label label4;
    private Button button4;
    private Button button5;
    private Button button6;
    private Label label5;
    private Label label6;
    private Label label7;
    private List<ProductItem> tumkalemler = new List<ProductItem>();
    private IDataService veriservisi = SessionStore.GetDataService();
    private ReportViewer fncfrmyukseklikgenislik = new ReportViewer();
    private BindingList<Clss_Urunler> urunler = new BindingList<Clss_Urunler>();
    private BindingList<ProductItem> kalemler = new BindingList<ProductItem>();
    /// <summary>
    /// A read-only array of four entries, built when the field initializers run, which happens
    /// before the constructor body.
    /// </summary>
    private readonly string[] secenekler = new string[] { StringDecoder.Decode(-1572156088), StringDecoder.Decode(-1572156057), StringDecoder.Decode(-1572156044), StringDecoder.Decode(-1572156031) };
    private IContainer components = null;

    public StockReportForm()
    {
        InitializeComponent();

        urunlistesi.DataSource = urunler;
        // New-row lines are turned off on both grids, so every row shown comes from the bound
        // lists.
        urunlistesi.AllowUserToAddRows = false;

        stoklistesi.DataSource = kalemler;
        stoklistesi.AllowUserToAddRows = false;

        fncfrmyukseklikgenislik.SetupFormToScreen(this, 1690, 950);
    }

    protected override void OnActivated(EventArgs e)
    {
        base.OnActivated(e);
        ActivationState.Check();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private async void StockReportForm_Load(object sender, EventArgs e)
    {
        System.Drawing.Rectangle cursorScreen = Screen.FromControl(this).WorkingArea;
        if (cursorScreen.Width < Width || cursorScreen.Height < Height)
        {
            WindowState = FormWindowState.Maximized;
        }

        // Unlike ProductForm, this loop also reaches Buttons one level down inside GroupBoxes.
        // Other nested controls, and anything deeper, get no hover handlers.
        foreach (Control ctrl in this.Controls)
        {
            ctrl.MouseEnter += fncfrmyukseklikgenislik.Control_MouseEnter;
            ctrl.MouseLeave += fncfrmyukseklikgenislik.Control_MouseLeave;

            // Grup kutularının içindeki butonlara da aynı efekt
            GroupBox grupKutusu = ctrl as GroupBox;
            if (grupKutusu != null)
            {
                foreach (Control icKontrol in grupKutusu.Controls)
                {
                    Button buton = icKontrol as Button;
                    if (buton != null)
                    {
                        buton.MouseEnter += fncfrmyukseklikgenislik.Control_MouseEnter;
                        buton.MouseLeave += fncfrmyukseklikgenislik.Control_MouseLeave;
                    }
                }
            }
        }

        stoklistesinibicimle();
        kolonayarlari();

        await urunleriyukleAsync();

        // These four handlers are attached only after urunleriyukleAsync completes, so they cannot
        // run during the earlier formatting, column setup or the awaited load. If the load throws,
        // they are never attached.
        stoklistesi.CellPainting += stoklistesi_CellPainting;
        stoklistesi.CellEnter += stoklistesi_CellEnter;
        stoklistesi.CellLeave += stoklistesi_CellLeave;
        stoklistesi.CurrentCellDirtyStateChanged += stoklistesi_CurrentCellDirtyStateChanged;
    }

    /// <summary>
    /// Follows the same steps as ProductForm.GruplariYukleAsync: clear both boxes, fetch on a
    /// worker thread, sort and split by grupTuru, set the placeholder text and subscribe
    /// grup_SelectedIndexChanged.
    /// </summary>
    private async Task GruplariYukleAsync()
    {
        cmbgrup1.Items.Clear();
        cmbgrup1.Text = string.Empty;
        cmbgrup2.Items.Clear();
        cmbgrup2.Text = string.Empty;

        List<GroupInfo> gruplar = new List<GroupInfo>();
        gruplar.Clear();
        gruplar = await Task.Run(() => gruplarigetir());

        // OrderBy is stable, so groups with equal grupAdi keep the order gruplarigetir returned.
        // An entry matching neither grupTuru value is left out of both boxes.
        foreach (GroupInfo grup in gruplar.OrderBy(g => g.grupAdi))
        {
            string grupTuru = grup.grupTuru;
            if (grupTuru == StringDecoder.Decode(-1572100225))
            {
                cmbgrup1.Items.Add(grup.grupAdi);
            }
            else if (grupTuru == StringDecoder.Decode(-1572100190))
            {
                cmbgrup2.Items.Add(grup.grupAdi);
            }
        }

        cmbgrup1.Text = Translator.Translate(StringDecoder.Decode(-1572100209));
        cmbgrup2.Text = Translator.Translate(StringDecoder.Decode(-1572100209));
        cmbgrup1.SelectedIndexChanged += grup_SelectedIndexChanged;
        cmbgrup2.SelectedIndexChanged += grup_SelectedIndexChanged;
    }
}

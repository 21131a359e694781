/*
 * Shows a product grid bound to guncelurun and fills two group combo boxes from data fetched off
 * the UI thread. The constructor binds the grid and sizes the form through ReportViewer. The Load
 * handler maximizes the form if it overflows the screen, wires hover handlers and then awaits
 * guncelurunlistesiozelliklerininsetler. Each activation runs ActivationState.Check.
 */
using GarneVel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

public sealed partial class ProductForm : BaseForm
{
    private DataGridView guncelurunlistesi;
    private ComboBox cmbgrup2;
    private Label label1;
    private ComboBox cmbgrup1;
    private Label label2;
    private TextBox textBox1;
    private Label label3;
    private Button button1;
    private Button button2;
    private Clss_Urunler urun = new Clss_Urunler();
    private List<Clss_Urunler> urunler = new List<Clss_Urunler>();
    /// <summary>
    /// Because the grid is bound to this BindingList, adding or removing items here updates the
    /// grid without resetting DataSource.
    /// </summary>
    private BindingList<Clss_Urunler> guncelurun = new BindingList<Clss_Urunler>();
    private IDataService veriservisi = SessionStore.GetDataService();
    private ReportViewer fncfrmyukseklikgenislik = new ReportViewer();
    private IContainer components = null;

    // Constructor
    public ProductForm()
    {
        InitializeComponent();

        guncelurunlistesi.DataSource = guncelurun; // Ürünlerin listeye bağlanması
        guncelurunlistesi.AllowUserToAddRows = false;

        fncfrmyukseklikgenislik.SetupFormToScreen(this, 1300, 731);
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

    /// <summary>
    /// Empties both boxes, then runs gruplarigetir on a thread-pool thread. After the await it adds
    /// each group to cmbgrup1 or cmbgrup2, sorted by grupAdi and routed by grupTuru; a group whose
    /// grupTuru matches neither value is dropped.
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

    private async void ProductForm_Load(object sender, EventArgs e)
    {
        System.Drawing.Rectangle cursorScreen = Screen.FromControl(this).WorkingArea;
        // If either dimension exceeds the working area of the form's screen, the form is maximized
        // instead. For example, a 1300-pixel-wide form on a 1280-pixel-wide working area is
        // maximized.
        if (cursorScreen.Width < Width || cursorScreen.Height < Height)
        {
            WindowState = FormWindowState.Maximized;
        }
        anasayfayapisi();

        // Only direct children of the form get the hover handlers; controls nested inside
        // containers are not reached here.
        foreach (Control ctrl in this.Controls)
        {
            ctrl.MouseEnter += fncfrmyukseklikgenislik.Control_MouseEnter;
            ctrl.MouseLeave += fncfrmyukseklikgenislik.Control_MouseLeave;
        }

        await guncelurunlistesiozelliklerininsetler();

    }
}

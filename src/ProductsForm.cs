using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

public sealed partial class ProductsForm : BaseForm
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    GarneVel.Clss_Urunler? currentProduct = new GarneVel.Clss_Urunler();
    /// <summary>
    /// The product and the viewer are made when the form is created, even if they are never used.
    /// </summary>
    ReportViewer? reportViewer = new ReportViewer();

    private Button button1;
    private Button button2;

    private Label label1;
    private TextBox? textBox1;

    private Label label2;
    private TextBox? textBox2;

    private Label label3;
    private TextBox? textBox3;
    private Panel panel1;
    private Label label4;

    private System.ComponentModel.IContainer components = null;

    // ===================== CTOR =====================
    public ProductsForm()
    {
        // InitializeComponent runs before any other code in this form, so every field is set before it is used.
        InitializeComponent();
    }


    /// <summary>
    /// "Tamam" stores the product from the three boxes as the stock card does (a name is needed,
    /// the price is checked) and closes; "İptal" closes.
    /// </summary>
    private void button1_Click(object sender, System.EventArgs e)
    {
        TextBox invalid = null;
        decimal price = StockCardForm.Read(textBox3, ref invalid);
        if (!StockCardForm.CanSave(this, textBox1, invalid))
            return;
        currentProduct.urunAdi = textBox1.Text.Trim();
        currentProduct.barkodNo = textBox2.Text.Trim();
        currentProduct.satisFiyati1 = price;
        GarneVel.SessionStore.GetDataService().SaveProduct(currentProduct);
        Close();
    }

    /// <summary>
    /// components is disposed only when it was actually created.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }
}

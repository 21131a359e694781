/*
 * Sets up a sale detail view: it sizes the form to the screen, binds the grid to a report list
 * that starts with one row, then hands over to PrepareView. The nullable totals, the customer and
 * the report list field start as null, and the basket starts as an empty list.
 */
using System.ComponentModel;
using System.Windows.Forms;
using GarneVel;

public sealed partial class SaleDetailForm : BaseForm
{
    #region Kontroller

    private DataGridView dataGridView1;
    private Button button1;
    private Button button2;
    private TextBox textBox1;
    private Label label1;
    private TextBox textBox2;
    private Label label2;
    private TextBox textBox3;
    private Label label3;
    private TextBox textBox4;
    private Label label4;
    private DateTimePicker dateTimePicker1;
    private Button button3;
    private Button button4;
    private Button button5;
    private Button button6;
    private TextBox textBox5;
    private Label label5;
    private Label label6;
    private TextBox textBox6;

    #endregion

    #region Değişkenler

    private BindingList<Clss_Raporlar> reportBinding = new BindingList<Clss_Raporlar>();
    private IDataService dataService = SessionStore.GetDataService();
    private ReportViewer reportViewer = new ReportViewer();
    /// <summary>
    /// Null means no discount value is held, which is not the same as a discount of zero.
    /// </summary>
    private double? discountValue;
    private double? totalValue;
    private List<Clss_Sepet> basketItems = new List<Clss_Sepet>();
    private double? netValue;
    private Clss_Musteriler customer;

    /// <summary>
    /// Starts null; the grid shows reportBinding, not this list.
    /// </summary>
    List<Clss_Raporlar> reports;

    private IContainer components = null;

    #endregion

    /// <summary>
    /// The sale grid starts with one empty report row bound before PrepareView runs.
    /// </summary>
    public SaleDetailForm()
    {
        InitializeComponent();

        reportViewer.SetupFormToScreen(this, 1234, 619);

        // Because the source is a BindingList, rows added to it or removed from it show in the
        // grid without rebinding.
        dataGridView1.DataSource = reportBinding;
        // With the new-row line turned off, the grid shows only the rows held in reportBinding,
        // here the single empty row added next.
        dataGridView1.AllowUserToAddRows = false;

        reportBinding.Add(new Clss_Raporlar());

        // PrepareView runs last, after the binding and the first row exist.
        PrepareView();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}

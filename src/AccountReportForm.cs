/*
 * Sets up the account report form and holds its state: the constructor builds the controls, binds
 * the grid to reportBindingList, fits the form to the screen and then fills the account list for
 * AccountType. The list button's handler later fills reportList, the account name and code and the
 * two totals, and shows them through the grid. Dispose releases the component container when there
 * is one.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using GarneVel;

public sealed partial class AccountReportForm : BaseForm
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double totalAmount = 0.0;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double paidAmount = 0.0;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string reportTitle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string reportFilter;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string accountName;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string accountCode;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool isFirstLoad = true;

    /// <summary>
    /// Each listing replaces this with the chosen account's records in the date range; it starts
    /// empty, so it is not null before the first listing.
    /// </summary>
    private List<Clss_Raporlar> reportList = new List<Clss_Raporlar>();

    /// <summary>
    /// Taken once when the form is created, before the constructor body runs, so LoadAccounts can
    /// already use it.
    /// </summary>
    private IDataService dataService = SessionStore.GetDataService();

    private Clss_Raporlar currentReport = new Clss_Raporlar();

    private ReportViewer reportViewer = new ReportViewer();

    private BindingList<Clss_Raporlar> reportBindingList = new BindingList<Clss_Raporlar>();

    private GroupBox groupBox1;

    private TextBox textBox1;

    private TextBox textBox2;

    private Label label1;

    private Label label2;

    private GroupBox groupBox2;

    private TextBox textBox3;

    private TextBox textBox4;

    private Label label3;

    private Label label4;

    private GroupBox groupBox3;

    private TextBox textBox5;

    private TextBox textBox6;

    private Label label5;

    private Label label6;

    private GroupBox groupBox4;

    private TextBox textBox7;

    private TextBox textBox8;

    private Label label7;

    private Label label8;

    private GroupBox groupBox5;

    private RadioButton radioButton1;

    private RadioButton radioButton2;

    private RadioButton radioButton3;

    private RadioButton radioButton4;

    private RadioButton radioButton5;

    private Button button1;

    private Button button2;

    private DateTimePicker dateTimePicker1;

    private DateTimePicker dateTimePicker2;

    private ComboBox comboBox1;

    private ComboBox comboBox2;

    private Label label9;

    private Label label10;

    private Label label11;

    private GroupBox groupBox6;

    private RadioButton radioButton6;

    private RadioButton radioButton7;

    private RadioButton radioButton8;

    private RadioButton radioButton9;

    private RadioButton radioButton10;

    private DataGridView reportsGrid;

    private IContainer components = null;

    /// <summary>
    /// gelenHesapCinsi is stored in AccountType before LoadAccounts runs, so LoadAccounts can already read it.
    /// </summary>
    public AccountReportForm(string gelenHesapCinsi)
    {
        // InitializeComponent must run first, because it creates reportsGrid, which the following lines use.
        InitializeComponent();
        reportsGrid.DataSource = reportBindingList;
        // Keeps the read-only grid from showing an empty row for new entries.
        reportsGrid.AllowUserToAddRows = false;
        reportViewer.SetupFormToScreen(this, 1567.0, 950.0);
        AccountType = gelenHesapCinsi;
        // LoadAccounts runs inside the constructor, before the form is shown and before any Load handler.
        LoadAccounts();
    }

    protected override void Dispose(bool disposing)
    {
        // components is disposed only when it was assigned and the call comes from Dispose rather
        // than from a finalizer.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}

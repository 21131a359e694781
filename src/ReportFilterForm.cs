/*
 * Form for one Clss_Raporlar record, with total, paid, discount, tax and net amounts, a note, a
 * description, a code and a date. The constructor sizes the form, assigns the passed report
 * through the Report property and loads it into the fields. Only then does it wire the discount
 * and tax boxes to AmountTextBox_TextChanged.
 */
using System.Net.NetworkInformation;
using System.Text.Json;
using System.Windows.Forms;
using GarneVel;

public sealed partial class ReportFilterForm : BaseForm
{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal totalAmount;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal paidAmount;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal discountAmount;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal taxAmount;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal netAmount;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string note;
    private Label dateLabel;
    private Label totalLabel;
    private Label paidLabel;
    private Label discountLabel;
    private Label taxLabel;
    private Label netLabel;
    private Label noteLabel;
    private TextBox totalTextBox;
    private TextBox paidTextBox;
    private TextBox discountTextBox;
    private TextBox taxTextBox;
    private TextBox netTextBox;
    private TextBox noteTextBox;
    private Label descriptionLabel;
    private TextBox descriptionTextBox;
    private Button saveButton;
    private Button cancelButton;
    private TextBox codeTextBox;
    private DateTimePicker datePicker;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Clss_Raporlar report = new Clss_Raporlar();
    private ReportViewer reportViewer = new ReportViewer();
    private IDataService dataService = SessionStore.GetDataService();
    private System.ComponentModel.IContainer components = null;
    public ReportFilterForm(Clss_Raporlar selectedReport)
    {
        this.InitializeComponent();
        this.reportViewer.SetupFormToScreen(this, 500.0, 525.0);
        // The report is assigned before LoadReport, which fills the fields from it.
        this.Report = selectedReport;
        this.LoadReport();
        // The handlers are attached after LoadReport, so filling the boxes from the report does
        // not raise AmountTextBox_TextChanged; only later edits do.
        this.discountTextBox.TextChanged += this.AmountTextBox_TextChanged;
        this.taxTextBox.TextChanged += this.AmountTextBox_TextChanged;
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
}

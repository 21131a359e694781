/*
 * Holds the report screen's state and sets it up from the caller's values. The constructor builds
 * the controls, binds the grid to the report binding list and sizes the form. It then stores the
 * report reference and order, and fills the title, path and date range. The Prepare click later
 * reads records into that list and sets the status text and flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

public sealed partial class ReportFileForm : BaseForm
{
    /// <summary>
    /// firstValue and secondValue hold the reference and order given through SetReportRef and
    /// SetReportOrder.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    int firstValue = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    int secondValue = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string firstText = string.Empty;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    string secondText = string.Empty;
    /// <summary>
    /// flag records whether the last prepare produced a report; secondText is the status it showed.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    bool flag = true;
    private List<GarneVel.Clss_Raporlar> reports = new List<GarneVel.Clss_Raporlar>();
    private GarneVel.Clss_Raporlar currentReport = new GarneVel.Clss_Raporlar();
    private IDataService dataService = SessionStore.GetDataService();
    private ReportViewer reportViewer = new ReportViewer();
    private DataGridView reportsGrid;
    private TextBox reportPathTextBox;
    private Label label1;
    private Label label2;
    private Button button1;
    private Panel panel1;
    private Label titleLabel;
    private DateTimePicker endDatePicker;
    private DateTimePicker startDatePicker;
    private Label label3;
    private GroupBox groupBox1;
    private Button button2;
    private BindingList<GarneVel.Clss_Raporlar> reportBindingList = new BindingList<GarneVel.Clss_Raporlar>();

    private System.ComponentModel.IContainer components = null;

    // ===================== CTOR =====================
    public ReportFileForm(int mActiveRaporRef, string mActiveRaporAdi, string mActiveRaporYol, int mActiveRaporSira, string sSkmainMenuAcilisYazisi)
    {
        // InitializeComponent must run first because it creates the grid, title label, path box and date pickers
        // used below.
        InitializeComponent();
        reportsGrid.DataSource = reportBindingList;
        reportsGrid.AllowUserToAddRows = false;
        reportViewer.SetupFormToScreen(this, 1300, 731);
        SetReportRef(mActiveRaporRef);
        SetReportOrder(mActiveRaporSira);
        Translator.SetText(this, mActiveRaporAdi);
        // The title joins the translated opening text, a piece from StringDecoder and the report
        // name.
        Translator.SetText(this.titleLabel, Translator.Translate(sSkmainMenuAcilisYazisi) + StringDecoder.bcq(-1572197958) + mActiveRaporAdi);

        this.reportPathTextBox.Text = mActiveRaporYol;
        // The range defaults to 1 January of the current year through now.
        this.startDatePicker.Value = new DateTime(DateTime.Now.Year, 1, 1);
        this.endDatePicker.Value = DateTime.Now;
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
            components.Dispose();
        base.Dispose(disposing);
    }
}

/*
 * Shows a form with a grid and buttons, sized to the screen through the report viewer, and runs
 * the activation check each time it is activated.
 */
using ClosedXML.Excel;

using System;
using System.ComponentModel;
using System.Windows.Forms;
using GarneVel;

public sealed partial class RecordListForm : BaseForm
{
    private DataGridView dataGridView1;
    private Label label1;
    private TextBox textBox1;
    private Label label2;
    private TextBox textBox2;
    private Button button1;
    private Button button2;
    private Button button3;
    private Button button4;
    private Button button5;
    private Label label3;
    private Button button6;
    readonly IDataService dataService = SessionStore.GetDataService();
    /// <summary>
    /// BindingList raises change events, so any control bound to it follows added and removed rows.
    /// </summary>
    readonly BindingList<StockCountRow> countRows = new BindingList<StockCountRow>();
    int sayi = 0;
    ReportViewer reportViewer = new ReportViewer();
    private IContainer components = null;

    public RecordListForm()
    {
        InitializeComponent();
        reportViewer.SetupFormToScreen(this, 1184, 874);
    }


    protected override void OnActivated(EventArgs e)
    {
        base.OnActivated(e); // Orijinal işlevselliği koru
        // Runs after the base handler, on every activation rather than only at load.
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
}

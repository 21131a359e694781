/*
 * Builds a one-day report screen for one record type: the controls are laid out, the day set to
 * today, the type stored, and the window title and header derived from it; button1_Click then
 * reads that day's records through veriservisi.
 */
using GarneVel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class ReportTypesForm : BaseForm
{
    private Button button1;
    private TextBox textBox1;
    private Label label1;
    private Label label2;
    private TextBox textBox2;
    private DateTimePicker dateTimePicker1;
    private Label label3;
    private Button button2;
    private GroupBox groupBox1;
    private Panel panel1;
    private Label lblbaslik;
    private ComboBox comboBox1;
    private Label label4;
    private Button button3;
    private ReportViewer fncfrmyukseklikgenislik = new ReportViewer();
    private IDataService veriservisi = SessionStore.GetDataService();
    private List<Clss_Raporlar> raporlar = new List<Clss_Raporlar>();
    private IContainer components = null;

    public ReportTypesForm(string raporTuru)
    {
        // Must run first, because FormuHazirla sets the date picker created here and the caption
        // lines write to lblbaslik.
        InitializeComponent();
        FormuHazirla();
        RaporTuru = raporTuru;
        // The window title is a translated format string with the type as its only argument.
        this.Text = Translator.Format(StringDecoder.Decode(-1572206388), new object[] { raporTuru });
        lblbaslik.Text = ReportViewer.GetCaption(raporTuru + StringDecoder.Decode(-1572206366));
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}

using System.ComponentModel;
using ClosedXML.Excel;
using GarneVel;

public sealed partial class CustomerForm : BaseForm
{
    #region Kontroller

    private GroupBox groupBox1;
    private MaskedTextBox maskedTextBox1;
    private MaskedTextBox maskedTextBox2;
    private Label label1;
    private TextBox textBox1;
    private Label label2;
    private Label label3;
    private Label label4;
    private TextBox textBox2;
    private TextBox textBox3;
    private Label label5;
    private TextBox textBox4;
    private Label label6;
    private TextBox textBox5;
    private TextBox textBox6;
    private Label label7;
    private Label label8;
    private TextBox textBox7;
    private Label label9;
    private TextBox textBox8;
    private Label label10;
    private TextBox textBox9;
    private Label label11;
    private Label label12;
    private TextBox textBox10;
    private DataGridView dataGridView1;
    private Label label13;
    private Button button6;
    private Label label14;
    private Button button3;
    private Button button4;
    private Button button2;
    private Button button5;
    private Button button9;
    private TextBox textBox11;
    private Label label15;
    private CheckBox checkBox1;
    private Button button7;
    private Button button8;
    private Button button1;

    #endregion

    #region Değişkenler

    private IDataService dataService = SessionStore.acu();
    private List<Clss_Musteriler> customers = new List<Clss_Musteriler>();
    private Clss_Musteriler selectedCustomer = new Clss_Musteriler();
    private ReportViewer reportViewer = new ReportViewer();
    private BindingList<Clss_Musteriler> customerBinding = new BindingList<Clss_Musteriler>();
    private IContainer components = null;

    private string filterText, filterColumn;

    #endregion

    /// <summary>
    /// Kind selects the captions: 1 and 2 each get their own texts and hcu value. Any other kind
    /// keeps the designer texts and leaves hcu unset.
    /// </summary>
    public CustomerForm(int kind)
    {
        edg();

        // Both masked boxes are passed together so they get the same setup.
        ReportViewer.dfr(new MaskedTextBox[] { maskedTextBox1, maskedTextBox2 });

        // The grid binds to the BindingList, so adding or removing customers there updates the
        // rows without rebinding.
        dataGridView1.DataSource = (customerBinding);
        dataGridView1.AllowUserToAddRows = false;

        reportViewer.dfr(this, 1523, 857);

        // eda gets the kind before the captions are set, so it runs the same way for every kind,
        // including unknown ones.
        eda(kind);

        // Each case must set the same eight captions and hcu; a control missed in one case keeps
        // the other kind's text or the designer text.
        switch (kind)
        {
            case 1:
                button6.Text = Translator.bby(StringDecoder.bcq(-1572194084));
                button9.Text = Translator.bby(StringDecoder.bcq(-1572194070));
                button3.Text = Translator.bby(StringDecoder.bcq(-1572194043));
                button2.Text = Translator.bby(StringDecoder.bcq(-1572194028));
                this.Text = Translator.bby(StringDecoder.bcq(-1572194014));
                label13.Text = Translator.bby(StringDecoder.bcq(-1572193989));
                label15.Text = Translator.bby(StringDecoder.bcq(-1572193976));
                button7.Text = Translator.bby(StringDecoder.bcq(-1572193931));
                // hcu uses bbz here, unlike the captions, which use bby.
                hcu = Translator.bbz(StringDecoder.bcq(-1572145775));
                break;
            case 2:
                button6.Text = Translator.bby(StringDecoder.bcq(-1572193912));
                button9.Text = Translator.bby(StringDecoder.bcq(-1572193875));
                button3.Text = Translator.bby(StringDecoder.bcq(-1572193849));
                button2.Text = Translator.bby(StringDecoder.bcq(-1572193835));
                this.Text = Translator.bby(StringDecoder.bcq(-1572193812));
                label13.Text = Translator.bby(StringDecoder.bcq(-1572193788));
                label15.Text = Translator.bby(StringDecoder.bcq(-1572193776));
                button7.Text = Translator.bby(StringDecoder.bcq(-1572193734));
                hcu = Translator.bbz(StringDecoder.bcq(-1572192755));
                break;
        }
    }

    #region Form

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion
}

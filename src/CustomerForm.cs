using System.ComponentModel;
using ClosedXML.Excel;
using System.Linq;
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

    private IDataService dataService = SessionStore.GetDataService();
    private List<Clss_Musteriler> customers = new List<Clss_Musteriler>();
    private Clss_Musteriler selectedCustomer = new Clss_Musteriler();
    private ReportViewer reportViewer = new ReportViewer();
    private BindingList<Clss_Musteriler> customerBinding = new BindingList<Clss_Musteriler>();
    private IContainer components = null;

    private string filterText, filterColumn;

    #endregion

    /// <summary>
    /// Kind selects the captions: 1 and 2 each get their own texts and KindName value. Any other kind
    /// keeps the designer texts and leaves KindName unset.
    /// </summary>
    public CustomerForm(int kind)
    {
        InitializeComponent();

        // Both masked boxes are passed together so they get the same setup.
        ReportViewer.MaskeleriAyarla(new MaskedTextBox[] { maskedTextBox1, maskedTextBox2 });

        // The grid binds to the BindingList, so adding or removing customers there updates the
        // rows without rebinding.
        dataGridView1.DataSource = (customerBinding);
        dataGridView1.AllowUserToAddRows = false;

        reportViewer.SetupFormToScreen(this, 1523, 857);

        // LoadCustomers gets the kind before the captions are set, so it runs the same way for every kind,
        // including unknown ones.
        LoadCustomers(kind);

        // Each case must set the same eight captions and KindName; a control missed in one case keeps
        // the other kind's text or the designer text.
        switch (kind)
        {
            case 1:
                button6.Text = Translator.Translate(StringDecoder.bcq(-1572194084));
                button9.Text = Translator.Translate(StringDecoder.bcq(-1572194070));
                button3.Text = Translator.Translate(StringDecoder.bcq(-1572194043));
                button2.Text = Translator.Translate(StringDecoder.bcq(-1572194028));
                this.Text = Translator.Translate(StringDecoder.bcq(-1572194014));
                label13.Text = Translator.Translate(StringDecoder.bcq(-1572193989));
                label15.Text = Translator.Translate(StringDecoder.bcq(-1572193976));
                button7.Text = Translator.Translate(StringDecoder.bcq(-1572193931));
                KindName = Translator.Translate(StringDecoder.bcq(-1572145775));
                break;
            case 2:
                button6.Text = Translator.Translate(StringDecoder.bcq(-1572193912));
                button9.Text = Translator.Translate(StringDecoder.bcq(-1572193875));
                button3.Text = Translator.Translate(StringDecoder.bcq(-1572193849));
                button2.Text = Translator.Translate(StringDecoder.bcq(-1572193835));
                this.Text = Translator.Translate(StringDecoder.bcq(-1572193812));
                label13.Text = Translator.Translate(StringDecoder.bcq(-1572193788));
                label15.Text = Translator.Translate(StringDecoder.bcq(-1572193776));
                button7.Text = Translator.Translate(StringDecoder.bcq(-1572193734));
                KindName = Translator.Translate(StringDecoder.bcq(-1572192755));
                break;
        }
    }

    #region Kayıtlar

    /// <summary>The list shown: the kind given to the constructor, also the group its records are stored in.</summary>
    private int kind;

    /// <summary>The kind's name, set by the constructor for kinds 1 and 2.</summary>
    public string KindName { get; set; }

    /// <summary>Loads the records of the kind and shows those the search text matches.</summary>
    private void LoadCustomers(int kind)
    {
        this.kind = kind;
        customers = dataService.GetCustomers(kind);
        Listele();
    }

    private void Listele()
    {
        GridHelper.Refill(customerBinding, customers.Where(Eslesir));
        SeciliKaydiGoster();
    }

    /// <summary>The search text matches the name, company, code or a phone number, case ignored.</summary>
    private bool Eslesir(Clss_Musteriler customer)
    {
        if (string.IsNullOrEmpty(filterText))
        {
            return true;
        }
        var compare = ReportViewer.GetCulture().CompareInfo;
        return new[] { customer.adSoyad, customer.firmaAdi, customer.kod, customer.telefon, customer.cepTelefonu }
            .Any(value => value != null && compare.IndexOf(value, filterText, System.Globalization.CompareOptions.IgnoreCase) >= 0);
    }

    private void textBox11_TextChanged(object sender, EventArgs e)
    {
        filterText = textBox11.Text.Trim();
        Listele();
    }

    private void dataGridView1_SelectionChanged(object sender, EventArgs e)
    {
        SeciliKaydiGoster();
    }

    /// <summary>The selected row's record, shown in the boxes beside the list.</summary>
    private void SeciliKaydiGoster()
    {
        selectedCustomer = dataGridView1.CurrentRow?.DataBoundItem as Clss_Musteriler ?? new Clss_Musteriler();
        textBox1.Text = selectedCustomer.adSoyad;
        maskedTextBox1.Text = selectedCustomer.telefon ?? string.Empty;
        maskedTextBox2.Text = selectedCustomer.cepTelefonu ?? string.Empty;
        textBox2.Text = selectedCustomer.limit;
        textBox3.Text = selectedCustomer.toplamBorcu.ToString("n2");
    }

    private void button6_Click(object sender, EventArgs e)
    {
        KartAc(0);
    }

    private void button9_Click(object sender, EventArgs e)
    {
        if (selectedCustomer.idNo > 0)
        {
            KartAc(selectedCustomer.idNo);
        }
    }

    private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        button9_Click(sender, e);
    }

    /// <summary>Opens the card of the record (a new one for id 0); the list follows its save.</summary>
    private void KartAc(int id)
    {
        using (var card = new CustomerEditForm(id, kind, false))
        {
            if (card.ShowDialog(this) == DialogResult.OK)
            {
                LoadCustomers(kind);
            }
        }
    }

    private void button3_Click(object sender, EventArgs e)
    {
        OdemeAc(1);
    }

    private void button2_Click(object sender, EventArgs e)
    {
        OdemeAc(2);
    }

    /// <summary>
    /// Opens the payment of the whole balance for the selected record: tip 1 takes it back, tip 2
    /// pays it.
    /// </summary>
    private void OdemeAc(int tip)
    {
        if (selectedCustomer.idNo <= 0)
        {
            return;
        }
        using (var payment = new PaymentForm(selectedCustomer.idNo, selectedCustomer.adSoyad, selectedCustomer.toplamBorcu.ToString("n2"), tip))
        {
            payment.ShowDialog(this);
        }
        LoadCustomers(kind);
    }

    private void button7_Click(object sender, EventArgs e)
    {
        Close();
    }

    #endregion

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

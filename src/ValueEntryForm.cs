using System.Windows.Forms; // Windows Forms bileşenleri için

// Başlık ve mesaj gösterip kullanıcıdan değer alan form
public sealed partial class ValueEntryForm : BaseForm
{
    private Label lblMesaj;
    private TextBox txtDeger;
    private Button btnTamam;
    private Button btnIptal;

    private ReportViewer F = new ReportViewer();
    private System.ComponentModel.IContainer components = null;

    // Kullanıcının girdiği değer
    public decimal Deger { get; private set; }

    /// <summary>
    /// Both the title and the message pass through the translator before display, so callers should
    /// pass untranslated text.
    /// </summary>
    public ValueEntryForm(string baslik, string mesaj)
    {
        InitializeComponent();
        Text = Translator.Translate(baslik);
        lblMesaj.Text = Translator.Translate(mesaj);
    }

    // Yazılan tutar Deger olur; sayı değilse form açık kalır
    private void btnTamam_Click(object sender, System.EventArgs e)
    {
        if (decimal.TryParse(txtDeger.Text, out decimal deger))
        {
            Deger = deger;
            DialogResult = DialogResult.OK;
        }
        else
        {
            txtDeger.SelectAll();
            txtDeger.Focus();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
        if (disposing)
            F.Dispose();
    }
}

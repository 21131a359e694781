using System; // Temel C# sınıfları için
using System.Collections.Generic; // List<T> gibi generic koleksiyonlar için
using System.IO; // Dosya yolu işlemleri için
using System.Media; // Ses çalma için
using System.Windows.Forms; // Windows Forms bileşenleri için
using GarneVel; // Proje-genel sınıfları için

// Kullanıcı tanımlama ve yetkilendirme formu
public sealed partial class UserManagementForm2 : BaseForm
{
    private string secilenKullanici;

    private TextBox txtKullaniciAdi;
    private Label lblKullaniciAdi;
    private DataGridView dgwKullanicilar;
    private Label lblAdSoyad;
    private TextBox txtAdSoyad;
    private Label lblSifre;
    private TextBox txtSifre;
    private TextBox txtEposta;
    private Label lblEposta;
    private Label lblTelefon;
    private MaskedTextBox mtxtTelefon;
    private GroupBox grpKullanici;
    private Button btnKaydet;
    private Label lblYukleniyor;
    private Button btnSil;
    private Button btnYeni;
    private GroupBox grpYetkiler;
    private CheckBox chkYetki1;
    private CheckBox chkYetki2;
    private CheckBox chkYetki3;
    private CheckBox chkYetki4;
    private CheckBox chkYetki5;
    private CheckBox chkYetki6;
    private CheckBox chkYetki7;
    private CheckBox chkYetki8;
    private CheckBox chkYetki9;
    private CheckBox chkYetki10;
    private CheckBox chkYetki11;

    private List<Clss_Kullanicilar> kullanicilar = new List<Clss_Kullanicilar>();
    private IDataService veriServisi = SessionStore.GetDataService();
    private ReportViewer F = new ReportViewer();
    private Clss_Kullanicilar kullanici = new Clss_Kullanicilar();

    private System.ComponentModel.IContainer components = null;

    private int SeciliId { get; set; }
    private double Oran { get; set; }
    private string SeciliKod { get; set; }
    private int SeciliSatir { get; set; }
    /// <summary>
    /// Starts as true, so the form opens in new-record mode.
    /// </summary>
    private bool YeniKayit { get; set; } = true;

    public UserManagementForm2()
    {
        InitializeComponent();
        // The phone mask is applied after InitializeComponent, once the control exists.
        ReportViewer.MaskeleriAyarla(new MaskedTextBox[] { mtxtTelefon });
        FormuHazirla();

        // Form boyutunu otomatik ayarlar
        F.BoyutlariBelirle(this, 1300, 731);
    }

    // İşlem başarılıysa bildirim sesi çalınır ve kullanıcı listesi yenilenir
    private async void KaydetVeYenile()
    {
        // Only a result of zero counts as success. Any other value skips the sound and the list
        // reload.
        if (KayitIslemi() == 0)
        {
            txtKullaniciAdi.Focus();
            // The loading label stays visible while the grid is refilled below.
            lblYukleniyor.Visible = true;

            // The sound file is resolved from the executable's folder rather than the current
            // working directory.
            string klasor = AppDomain.CurrentDomain.BaseDirectory;
            SoundPlayer ses = new SoundPlayer();
            ses.SoundLocation = Path.Combine(klasor, StringDecoder.Decode(-1572200916));
            // Load reads the file synchronously. Play then starts playback without waiting for it
            // to finish.
            ses.Load();
            ses.Play();

            // Awaiting here keeps the UI responsive while the user list is reloaded into the grid.
            await F.TabloyuDoldurAsync(dgwKullanicilar);

            lblYukleniyor.Visible = false;
        }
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

/*
 * Manages user accounts. dgwKullanicilar is filled through F.TabloyuDoldurAsync, the text boxes
 * and chkYetki1 to chkYetki4 edit one user, and veriServisi saves or deletes that user. The edit
 * state lives in kullanici, secilenKullanici, SeciliId and YeniKayit: FormuHazirla puts them into
 * new-record state, and a cell click loads the clicked row into them. Saving goes through
 * btnKaydet_Click, then KaydetVeYenile, then KayitIslemi. Deleting, and a double-click edit that
 * is saved, both reset the form and then refresh the list.
 */
using System; // Temel C# sınıfları için
using System.Collections.Generic; // List<T> gibi generic koleksiyonlar için
using System.IO; // Dosya yolu işlemleri için
using System.Media; // Ses çalma için
using System.Windows.Forms; // Windows Forms bileşenleri için
using GarneVel; // Proje-genel sınıfları için

// Kullanıcı tanımlama ve yetkilendirme formu
public sealed partial class UserManagementForm : BaseForm
{
    /// <summary>
    /// Username of the row loaded by a cell click, shown in the delete question. It is null in
    /// new-record state.
    /// </summary>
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
    /// <summary>
    /// chkYetki1 to chkYetki4 map to admin, statu, urunGirisi and satisIslemi, both in KayitIslemi
    /// and in the cell click handler.
    /// </summary>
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
    /// <summary>
    /// The user being edited: a new empty record in new-record state, or the grid's own bound
    /// object after a cell click.
    /// </summary>
    private Clss_Kullanicilar kullanici = new Clss_Kullanicilar();

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// pageID of the loaded user, or 0 in new-record state. btnSil_Click passes it to DeleteUser.
    /// </summary>
    private int SeciliId { get; set; }
    private double Oran { get; set; }
    private string SeciliKod { get; set; }
    /// <summary>
    /// Set by a cell click but not cleared by FormuHazirla, so it keeps the last clicked row.
    /// </summary>
    private int SeciliSatir { get; set; }
    /// <summary>
    /// Starts as true and is set to false by a cell click. While it is true, btnSil_Click returns
    /// at once.
    /// </summary>
    private bool YeniKayit { get; set; } = true;

    public UserManagementForm()
    {
        InitializeComponent();
        ReportViewer.MaskeleriAyarla(new MaskedTextBox[] { mtxtTelefon });
        FormuHazirla();

        // Form boyutunu otomatik ayarlar
        F.SetupFormToScreen(this, 1300, 731);
    }

    // İşlem başarılıysa bildirim sesi çalınır ve kullanıcı listesi yenilenir
    private async void KaydetVeYenile()
    {
        // Only result 0 continues. For results 1 and 2, KayitIslemi has already shown its warning,
        // and the boxes keep their text.
        if (KayitIslemi() == 0)
        {
            txtKullaniciAdi.Focus();
            lblYukleniyor.Visible = true;

            string klasor = AppDomain.CurrentDomain.BaseDirectory;
            using SoundPlayer ses = new SoundPlayer();
            ses.SoundLocation = Path.Combine(klasor, StringDecoder.Decode(-1572200916));
            ses.Load();
            ses.Play();

            await F.TabloyuDoldurAsync(dgwKullanicilar);

            lblYukleniyor.Visible = false;
        }
    }

    // Kutuları boşaltır ve formu yeni kayıt için hazırlar; yeni kullanıcı aktif, başka yetkisi yok
    private void FormuHazirla()
    {
        txtKullaniciAdi.Clear();
        txtSifre.Clear();
        txtAdSoyad.Clear();
        txtEposta.Clear();
        mtxtTelefon.Clear();
        chkYetki1.Checked = false;
        chkYetki2.Checked = true;
        chkYetki3.Checked = false;
        chkYetki4.Checked = false;
        // A fresh record and SeciliId 0 mean the next save is built from an empty record, not from
        // the previously edited user.
        kullanici = new Clss_Kullanicilar();
        secilenKullanici = null;
        SeciliId = 0;
        YeniKayit = true;
    }

    // Kutulardaki kullanıcıyı yetkileriyle kaydeder; 0 başarılı, 1 eksik bilgi, 2 kullanıcı adı başkasında (tablodaki kullanıcı değişmez)
    internal int KayitIslemi()
    {
        // The username must contain a non-space character, but the password only needs to be
        // non-empty. So a password made of spaces passes and is stored untrimmed.
        if (string.IsNullOrWhiteSpace(txtKullaniciAdi.Text) || string.IsNullOrEmpty(txtSifre.Text))
        {
            MessageBox.Show("Kullanıcı adı ve şifre boş bırakılamaz.", "Kullanıcılar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return 1;
        }
        Clss_Kullanicilar stored = kullanici;
        // The new object copies only pageID and rol from the current record, so the assignments
        // below don't change the grid's bound item. For example, editing the row with pageID 7
        // sends a new record that carries pageID 7.
        kullanici = new Clss_Kullanicilar { pageID = stored.pageID, rol = stored.rol };
        kullanici.kullaniciAdi = txtKullaniciAdi.Text.Trim();
        kullanici.sifre = txtSifre.Text;
        kullanici.adSoyad = txtAdSoyad.Text.Trim();
        kullanici.eposta = txtEposta.Text.Trim();
        kullanici.telefon = mtxtTelefon.Text;
        kullanici.admin = chkYetki1.Checked ? 1 : 0;
        kullanici.statu = chkYetki2.Checked ? 1 : 0;
        kullanici.urunGirisi = chkYetki3.Checked ? 1 : 0;
        kullanici.satisIslemi = chkYetki4.Checked ? 1 : 0;
        if (!veriServisi.SaveUser(kullanici))
        {
            // Restoring the previous record keeps its pageID and rol for a retry after the name
            // clash.
            kullanici = stored;
            MessageBox.Show("Bu kullanıcı adı başka bir kullanıcıda var.", "Kullanıcılar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return 2;
        }
        FormuHazirla();
        return 0;
    }

    // Tabloda seçilen kullanıcı kutulara gelir ve form düzenleme kipine geçer
    private void dgwKullanicilar_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex < 0)
            return;
        kullanici = (Clss_Kullanicilar)dgwKullanicilar.Rows[e.RowIndex].DataBoundItem;
        txtKullaniciAdi.Text = kullanici.kullaniciAdi;
        txtSifre.Text = kullanici.sifre;
        txtAdSoyad.Text = kullanici.adSoyad;
        txtEposta.Text = kullanici.eposta;
        mtxtTelefon.Text = kullanici.telefon;
        chkYetki1.Checked = kullanici.admin == 1;
        chkYetki2.Checked = kullanici.statu == 1;
        // admin and statu must be exactly 1 to tick their boxes, while urunGirisi and satisIslemi
        // tick on any non-zero value. So a stored urunGirisi of 2 ticks its box and is saved back
        // as 1.
        chkYetki3.Checked = kullanici.urunGirisi != 0;
        chkYetki4.Checked = kullanici.satisIslemi != 0;
        secilenKullanici = kullanici.kullaniciAdi;
        SeciliId = kullanici.pageID;
        SeciliSatir = e.RowIndex;
        YeniKayit = false;
    }

    // Çift tıklanan kullanıcının yetkileri kendi formunda açılır; kaydedilirse liste yenilenir
    private async void dgwKullanicilar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex < 0)
            return;
        using (UserEditForm form = new UserEditForm((Clss_Kullanicilar)dgwKullanicilar.Rows[e.RowIndex].DataBoundItem))
        {
            // Only an OK result leads to the reset and refresh. The edit form is disposed when the
            // using block ends, before the refresh.
            if (form.ShowDialog(this) != DialogResult.OK)
                return;
        }
        FormuHazirla();
        await ListeyiYenile();
    }

    private async void UserManagementForm_Load(object sender, EventArgs e)
    {
        await ListeyiYenile();
    }

    private async System.Threading.Tasks.Task ListeyiYenile()
    {
        lblYukleniyor.Visible = true;
        await F.TabloyuDoldurAsync(dgwKullanicilar);
        lblYukleniyor.Visible = false;
    }

    private void btnKaydet_Click(object sender, EventArgs e)
    {
        KaydetVeYenile();
    }

    private void btnYeni_Click(object sender, EventArgs e)
    {
        FormuHazirla();
        txtKullaniciAdi.Focus();
    }

    // Seçili kullanıcı onaylanınca silinir ve liste yenilenir
    private async void btnSil_Click(object sender, EventArgs e)
    {
        if (YeniKayit)
            return;
        if (MessageBox.Show(secilenKullanici + " silinsin mi?", "Kullanıcılar", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            return;
        veriServisi.DeleteUser(SeciliId);
        // After DeleteUser the form resets, so SeciliId and secilenKullanici no longer point at
        // the removed user.
        FormuHazirla();
        await ListeyiYenile();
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

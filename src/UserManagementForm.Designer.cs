using System.Drawing;
using System.Windows.Forms;

public sealed partial class UserManagementForm
{
    private void InitializeComponent()
    {
        grpKullanici = new GroupBox();
        lblKullaniciAdi = new Label();
        txtKullaniciAdi = new TextBox();
        lblSifre = new Label();
        txtSifre = new TextBox();
        lblAdSoyad = new Label();
        txtAdSoyad = new TextBox();
        lblTelefon = new Label();
        mtxtTelefon = new MaskedTextBox();
        lblEposta = new Label();
        txtEposta = new TextBox();
        grpYetkiler = new GroupBox();
        chkYetki1 = new CheckBox();
        chkYetki2 = new CheckBox();
        chkYetki3 = new CheckBox();
        chkYetki4 = new CheckBox();
        btnYeni = new Button();
        btnKaydet = new Button();
        btnSil = new Button();
        lblYukleniyor = new Label();
        dgwKullanicilar = new DataGridView();
        ((System.ComponentModel.ISupportInitialize)dgwKullanicilar).BeginInit();
        grpKullanici.SuspendLayout();
        grpYetkiler.SuspendLayout();
        SuspendLayout();

        grpKullanici.Text = "Kullanıcı";
        grpKullanici.Location = new Point(12, 12);
        grpKullanici.Size = new Size(400, 215);
        lblKullaniciAdi.Text = "Kullanıcı adı";
        lblKullaniciAdi.Location = new Point(15, 33);
        lblKullaniciAdi.AutoSize = true;
        txtKullaniciAdi.Name = "txtKullaniciAdi";
        txtKullaniciAdi.Location = new Point(130, 30);
        txtKullaniciAdi.Size = new Size(250, 23);
        lblSifre.Text = "Şifre";
        lblSifre.Location = new Point(15, 68);
        lblSifre.AutoSize = true;
        txtSifre.Name = "txtSifre";
        txtSifre.Location = new Point(130, 65);
        txtSifre.Size = new Size(250, 23);
        txtSifre.UseSystemPasswordChar = true;
        lblAdSoyad.Text = "Ad soyad";
        lblAdSoyad.Location = new Point(15, 103);
        lblAdSoyad.AutoSize = true;
        txtAdSoyad.Name = "txtAdSoyad";
        txtAdSoyad.Location = new Point(130, 100);
        txtAdSoyad.Size = new Size(250, 23);
        lblTelefon.Text = "Telefon";
        lblTelefon.Location = new Point(15, 138);
        lblTelefon.AutoSize = true;
        mtxtTelefon.Name = "mtxtTelefon";
        mtxtTelefon.Location = new Point(130, 135);
        mtxtTelefon.Size = new Size(250, 23);
        lblEposta.Text = "E-posta";
        lblEposta.Location = new Point(15, 173);
        lblEposta.AutoSize = true;
        txtEposta.Name = "txtEposta";
        txtEposta.Location = new Point(130, 170);
        txtEposta.Size = new Size(250, 23);
        grpKullanici.Controls.AddRange(new Control[] { lblKullaniciAdi, txtKullaniciAdi, lblSifre, txtSifre, lblAdSoyad, txtAdSoyad, lblTelefon, mtxtTelefon, lblEposta, txtEposta });

        grpYetkiler.Text = "Yetkiler";
        grpYetkiler.Location = new Point(12, 240);
        grpYetkiler.Size = new Size(400, 160);
        chkYetki1.Name = "chkYetki1";
        chkYetki1.Text = "Yönetici";
        chkYetki1.Location = new Point(15, 28);
        chkYetki1.AutoSize = true;
        chkYetki2.Name = "chkYetki2";
        chkYetki2.Text = "Aktif (giriş yapabilir)";
        chkYetki2.Location = new Point(15, 58);
        chkYetki2.AutoSize = true;
        chkYetki3.Name = "chkYetki3";
        chkYetki3.Text = "Ürün girişi";
        chkYetki3.Location = new Point(15, 88);
        chkYetki3.AutoSize = true;
        chkYetki4.Name = "chkYetki4";
        chkYetki4.Text = "Satış işlemi";
        chkYetki4.Location = new Point(15, 118);
        chkYetki4.AutoSize = true;
        grpYetkiler.Controls.AddRange(new Control[] { chkYetki1, chkYetki2, chkYetki3, chkYetki4 });

        btnYeni.Name = "btnYeni";
        btnYeni.Text = "Yeni";
        btnYeni.Location = new Point(12, 415);
        btnYeni.Size = new Size(125, 40);
        btnYeni.Click += btnYeni_Click;
        btnKaydet.Name = "btnKaydet";
        btnKaydet.Text = "Kaydet";
        btnKaydet.Location = new Point(149, 415);
        btnKaydet.Size = new Size(125, 40);
        btnKaydet.Click += btnKaydet_Click;
        btnSil.Name = "btnSil";
        btnSil.Text = "Sil";
        btnSil.Location = new Point(287, 415);
        btnSil.Size = new Size(125, 40);
        btnSil.Click += btnSil_Click;
        lblYukleniyor.Text = "Yükleniyor...";
        lblYukleniyor.Location = new Point(12, 470);
        lblYukleniyor.AutoSize = true;
        lblYukleniyor.Visible = false;

        dgwKullanicilar.Name = "dgwKullanicilar";
        dgwKullanicilar.Location = new Point(430, 12);
        dgwKullanicilar.Size = new Size(840, 660);
        dgwKullanicilar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        dgwKullanicilar.AutoGenerateColumns = false;
        dgwKullanicilar.AllowUserToAddRows = false;
        dgwKullanicilar.AllowUserToDeleteRows = false;
        dgwKullanicilar.ReadOnly = true;
        dgwKullanicilar.RowHeadersVisible = false;
        dgwKullanicilar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dgwKullanicilar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        dgwKullanicilar.Columns.AddRange(new DataGridViewColumn[]
        {
            new DataGridViewTextBoxColumn { Name = "kullaniciAdi", DataPropertyName = "kullaniciAdi", HeaderText = "Kullanıcı adı" },
            new DataGridViewTextBoxColumn { Name = "adSoyad", DataPropertyName = "adSoyad", HeaderText = "Ad soyad" },
            new DataGridViewTextBoxColumn { Name = "telefon", DataPropertyName = "telefon", HeaderText = "Telefon" },
            new DataGridViewTextBoxColumn { Name = "eposta", DataPropertyName = "eposta", HeaderText = "E-posta" },
            new DataGridViewTextBoxColumn { Name = "rol", DataPropertyName = "rol", HeaderText = "Rol" },
        });
        dgwKullanicilar.CellClick += dgwKullanicilar_CellClick;
        dgwKullanicilar.CellDoubleClick += dgwKullanicilar_CellDoubleClick;

        Controls.AddRange(new Control[] { grpKullanici, grpYetkiler, btnYeni, btnKaydet, btnSil, lblYukleniyor, dgwKullanicilar });
        ClientSize = new Size(1284, 692);
        Name = "UserManagementForm";
        Text = "Kullanıcılar";
        Load += UserManagementForm_Load;
        grpKullanici.ResumeLayout(false);
        grpKullanici.PerformLayout();
        grpYetkiler.ResumeLayout(false);
        grpYetkiler.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)dgwKullanicilar).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}

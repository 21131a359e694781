using System.Drawing;
using System.Windows.Forms;

public sealed partial class PaymentForm
{
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        panel2 = new Panel();
        lblEkran = new Label();
        pnlUst = new Panel();
        lblSatisBilgi = new Label();
        tmKontrol = new Timer(components);
        label2 = new Label();
        txtAdSoyad = new TextBox();
        label1 = new Label();
        txtMiktar = new TextBox();
        button1 = new Button();
        button2 = new Button();
        SuspendLayout();

        panel2.Name = "panel2";
        panel2.Dock = DockStyle.Top;
        panel2.Height = 70;
        panel2.BackColor = Color.SteelBlue;
        panel2.Controls.Add(lblEkran);
        lblEkran.Name = "lblEkran";
        lblEkran.Dock = DockStyle.Fill;
        lblEkran.ForeColor = Color.White;
        lblEkran.Font = new Font(Font.FontFamily, 16f, FontStyle.Bold);
        lblEkran.TextAlign = ContentAlignment.MiddleCenter;
        lblEkran.Text = "Personel Ödemesi";

        pnlUst.Name = "pnlUst";
        pnlUst.Location = new Point(20, 90);
        pnlUst.Size = new Size(525, 160);
        pnlUst.BackColor = Color.DarkSlateGray;
        pnlUst.Visible = false;
        pnlUst.Controls.Add(lblSatisBilgi);
        lblSatisBilgi.Name = "lblSatisBilgi";
        lblSatisBilgi.Dock = DockStyle.Fill;
        lblSatisBilgi.ForeColor = Color.White;
        lblSatisBilgi.Font = new Font(Font.FontFamily, 11f, FontStyle.Bold);
        lblSatisBilgi.TextAlign = ContentAlignment.MiddleCenter;

        tmKontrol.Interval = 1500;
        tmKontrol.Tick += tmKontrol_Tick;

        label2.Name = "label2";
        label2.Text = "Ad Soyad";
        label2.Location = new Point(20, 275);
        label2.AutoSize = true;
        txtAdSoyad.Name = "txtAdSoyad";
        txtAdSoyad.Location = new Point(20, 298);
        txtAdSoyad.Size = new Size(525, 30);
        txtAdSoyad.ReadOnly = true;
        label1.Name = "label1";
        label1.Text = "Miktar";
        label1.Location = new Point(20, 345);
        label1.AutoSize = true;
        txtMiktar.Name = "txtMiktar";
        txtMiktar.Location = new Point(20, 368);
        txtMiktar.Size = new Size(525, 30);
        txtMiktar.Font = new Font(Font.FontFamily, 14f, FontStyle.Bold);
        txtMiktar.TextAlign = HorizontalAlignment.Right;

        button1.Name = "button1";
        button1.Text = "Kaydet";
        button1.Location = new Point(20, 430);
        button1.Size = new Size(255, 50);
        button1.Click += button1_Click;
        button2.Name = "button2";
        button2.Text = "İptal";
        button2.Location = new Point(290, 430);
        button2.Size = new Size(255, 50);
        button2.DialogResult = DialogResult.Cancel;

        Controls.AddRange(new Control[] { pnlUst, label2, txtAdSoyad, label1, txtMiktar, button1, button2, panel2 });
        AcceptButton = button1;
        CancelButton = button2;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "PaymentForm";
        Text = "Personel Ödemesi";
        ResumeLayout(false);
        PerformLayout();
    }
}

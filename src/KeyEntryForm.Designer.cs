using System.Drawing;
using System.Windows.Forms;

public sealed partial class KeyEntryForm
{
    private void InitializeComponent()
    {
        label1 = new Label();
        txtanahtar = new TextBox();
        chkonay = new CheckBox();
        btnkaydet = new Button();
        button1 = new Button();
        SuspendLayout();

        label1.Text = "Lisans anahtarı";
        label1.Location = new Point(15, 22);
        label1.AutoSize = true;
        txtanahtar.Name = "txtanahtar";
        txtanahtar.Location = new Point(130, 18);
        txtanahtar.Size = new Size(320, 23);
        chkonay.Name = "chkonay";
        chkonay.Text = "Anahtarı önce sunucuda doğrula";
        chkonay.Location = new Point(130, 50);
        chkonay.Size = new Size(320, 24);
        btnkaydet.Name = "btnkaydet";
        btnkaydet.Text = "Kaydet";
        btnkaydet.Location = new Point(250, 85);
        btnkaydet.Size = new Size(95, 30);
        btnkaydet.Click += btnkaydet_Click;
        button1.Name = "button1";
        button1.Text = "İptal";
        button1.DialogResult = DialogResult.Cancel;
        button1.Location = new Point(355, 85);
        button1.Size = new Size(95, 30);

        Controls.AddRange(new Control[] { label1, txtanahtar, chkonay, btnkaydet, button1 });
        AcceptButton = btnkaydet;
        CancelButton = button1;
        ClientSize = new Size(470, 130);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        Name = "KeyEntryForm";
        Text = "Lisans Anahtarı";
        ResumeLayout(false);
        PerformLayout();
    }
}

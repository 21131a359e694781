using System.Drawing;
using System.Windows.Forms;

public sealed partial class ValueEntryForm
{
    private void InitializeComponent()
    {
        lblMesaj = new Label();
        txtDeger = new TextBox();
        btnTamam = new Button();
        btnIptal = new Button();
        SuspendLayout();

        lblMesaj.Name = "lblMesaj";
        lblMesaj.Location = new Point(15, 15);
        lblMesaj.Size = new Size(330, 40);
        txtDeger.Name = "txtDeger";
        txtDeger.Location = new Point(15, 60);
        txtDeger.Size = new Size(330, 23);
        txtDeger.TextAlign = HorizontalAlignment.Right;
        btnTamam.Name = "btnTamam";
        btnTamam.Text = "Tamam";
        btnTamam.Location = new Point(145, 100);
        btnTamam.Size = new Size(95, 30);
        btnTamam.Click += btnTamam_Click;
        btnIptal.Name = "btnIptal";
        btnIptal.Text = "İptal";
        btnIptal.Location = new Point(250, 100);
        btnIptal.Size = new Size(95, 30);
        btnIptal.DialogResult = DialogResult.Cancel;

        Controls.AddRange(new Control[] { lblMesaj, txtDeger, btnTamam, btnIptal });
        AcceptButton = btnTamam;
        CancelButton = btnIptal;
        ClientSize = new Size(360, 145);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        StartPosition = FormStartPosition.CenterScreen;
        Name = "ValueEntryForm";
        ResumeLayout(false);
        PerformLayout();
    }
}

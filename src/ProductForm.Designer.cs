using System.Drawing;
using System.Windows.Forms;

public sealed partial class ProductForm
{
    private void InitializeComponent()
    {
        label3 = new Label();
        label1 = new Label();
        cmbgrup1 = new ComboBox();
        label2 = new Label();
        cmbgrup2 = new ComboBox();
        guncelurunlistesi = new DataGridView();
        ((System.ComponentModel.ISupportInitialize)guncelurunlistesi).BeginInit();
        SuspendLayout();

        label3.Font = new Font(Font.FontFamily, 14f, FontStyle.Bold);
        label3.Location = new Point(10, 10);
        label3.Size = new Size(600, 30);
        label1.Text = "Grup";
        label1.Location = new Point(10, 55);
        label1.AutoSize = true;
        cmbgrup1.Location = new Point(60, 51);
        cmbgrup1.Size = new Size(220, 23);
        label2.Text = "Marka";
        label2.Location = new Point(300, 55);
        label2.AutoSize = true;
        cmbgrup2.Location = new Point(355, 51);
        cmbgrup2.Size = new Size(220, 23);
        guncelurunlistesi.Location = new Point(10, 90);
        guncelurunlistesi.Size = new Size(1265, 590);
        guncelurunlistesi.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

        Controls.AddRange(new Control[] { label3, label1, cmbgrup1, label2, cmbgrup2, guncelurunlistesi });
        ClientSize = new Size(1284, 692);
        Text = "Ürün Listesi";
        Load += ProductForm_Load;
        ((System.ComponentModel.ISupportInitialize)guncelurunlistesi).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace GarneVel
{
public sealed partial class BarcodeForm
{
  private void InitializeComponent()
  {
    this.cwt = new Label();
    this.cwv = new DataGridView();
    this.cxd = new DataGridViewCheckBoxColumn();
    this.cxe = new DataGridViewTextBoxColumn();
    this.cxf = new DataGridViewTextBoxColumn();
    this.cxg = new DataGridViewTextBoxColumn();
    this.cwr = new Button();
    ((System.ComponentModel.ISupportInitialize) this.cwv).BeginInit();
    this.SuspendLayout();

    this.cwt.Font = new Font(this.Font.FontFamily, 13f, FontStyle.Bold);
    this.cwt.Location = new Point(12, 10);
    this.cwt.Size = new Size(560, 30);
    this.cxd.HeaderText = "Seç";
    this.cxd.Width = 50;
    this.cxe.HeaderText = "Beden";
    this.cxf.HeaderText = "Renk";
    this.cxg.HeaderText = "Barkod";
    this.cxg.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
    this.cwv.Columns.AddRange(new DataGridViewColumn[] { this.cxd, this.cxe, this.cxf, this.cxg });
    this.cwv.AllowUserToAddRows = false;
    this.cwv.RowHeadersVisible = false;
    this.cwv.Location = new Point(12, 48);
    this.cwv.Size = new Size(560, 380);
    this.cwr.Text = "Kapat";
    this.cwr.DialogResult = DialogResult.Cancel;
    this.cwr.Location = new Point(472, 438);
    this.cwr.Size = new Size(100, 32);

    this.Controls.AddRange(new Control[] { this.cwt, this.cwv, this.cwr });
    this.ClientSize = new Size(584, 482);
    this.CancelButton = this.cwr;
    this.StartPosition = FormStartPosition.CenterParent;
    ((System.ComponentModel.ISupportInitialize) this.cwv).EndInit();
    this.ResumeLayout(false);
  }

  /// <summary>The form and its heading carry the title.</summary>
  private void cxm(string title)
  {
    this.Text = title;
    this.cwt.Text = title;
  }
}
}

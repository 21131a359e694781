/*
 * Builds the barcode dialog: a title, a checkbox grid of size, colour and barcode, and a close
 * button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GarneVel
{
public sealed partial class BarcodeForm
{
  private void InitializeComponent()
  {
    this.titleLabel = new Label();
    this.barcodeGrid = new DataGridView();
    this.selectColumn = new DataGridViewCheckBoxColumn();
    this.sizeColumn = new DataGridViewTextBoxColumn();
    this.colorColumn = new DataGridViewTextBoxColumn();
    this.barcodeColumn = new DataGridViewTextBoxColumn();
    this.closeButton = new Button();
    ((System.ComponentModel.ISupportInitialize) this.barcodeGrid).BeginInit();
    this.SuspendLayout();

    this.titleLabel.Font = new Font(this.Font.FontFamily, 13f, FontStyle.Bold);
    this.titleLabel.Location = new Point(12, 10);
    this.titleLabel.Size = new Size(560, 30);
    this.selectColumn.HeaderText = "Seç";
    this.selectColumn.Width = 50;
    this.sizeColumn.HeaderText = "Beden";
    this.colorColumn.HeaderText = "Renk";
    this.barcodeColumn.HeaderText = "Barkod";
    this.barcodeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
    this.barcodeGrid.Columns.AddRange(new DataGridViewColumn[] { this.selectColumn, this.sizeColumn, this.colorColumn, this.barcodeColumn });
    this.barcodeGrid.AllowUserToAddRows = false;
    this.barcodeGrid.RowHeadersVisible = false;
    this.barcodeGrid.Location = new Point(12, 48);
    this.barcodeGrid.Size = new Size(560, 380);
    this.closeButton.Text = "Kapat";
    this.closeButton.DialogResult = DialogResult.Cancel;
    this.closeButton.Location = new Point(472, 438);
    this.closeButton.Size = new Size(100, 32);

    this.Controls.AddRange(new Control[] { this.titleLabel, this.barcodeGrid, this.closeButton });
    this.ClientSize = new Size(584, 482);
    this.CancelButton = this.closeButton;
    this.StartPosition = FormStartPosition.CenterParent;
    ((System.ComponentModel.ISupportInitialize) this.barcodeGrid).EndInit();
    this.ResumeLayout(false);
  }

  /// <summary>The form and its heading carry the title.</summary>
  private void SetTitle(string title)
  {
    this.Text = title;
    this.titleLabel.Text = title;
  }
}
}

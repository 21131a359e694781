/*
 * Builds the report options dialog with a report list, its file path and an open button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GarneVel
{
public sealed partial class ReportOptionsForm
{
  private void InitializeComponent()
  {
    this.reportLabel = new Label();
    this.reportComboBox = new ComboBox();
    this.fileLabel = new Label();
    this.filePathTextBox = new TextBox();
    this.openReportButton = new Button();
    this.SuspendLayout();

    ReportViewer.Alanlar(new[] { this.reportLabel, this.fileLabel }, new Control[] { this.reportComboBox, this.filePathTextBox }, new[] { "Rapor", "Dosya" }, 20, 20, 0, 40, 80, 600);
    this.reportComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
    this.reportComboBox.SelectedIndexChanged += this.reportComboBox_SelectedIndexChanged;
    this.filePathTextBox.ReadOnly = true;
    this.openReportButton.Name = "openReportButton";
    this.openReportButton.Text = "Raporu aç";
    this.openReportButton.SetBounds(100, 100, 160, 34);
    this.openReportButton.Click += this.openReportButton_Click;

    this.Controls.AddRange(new Control[] { this.reportLabel, this.reportComboBox, this.fileLabel, this.filePathTextBox, this.openReportButton });
    this.ClientSize = new Size(720, 160);
    this.Text = "Rapor Seçenekleri";
    this.ResumeLayout(false);
    this.PerformLayout();
  }
}
}

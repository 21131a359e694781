using System;
using System.IO;
using System.Linq;

namespace GarneVel
{
public sealed partial class ReportOptionsForm
{
  /// <summary>The report files (*.frx) kept in the Raporlar folder beside the data, by name.</summary>
  private void LoadReportFiles()
  {
    string folder = Path.Combine(DataFolder.Get(), "Raporlar");
    string[] files = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.frx") : new string[0];
    this.reportComboBox.Items.AddRange(files.OrderBy(f => f).Select(f => (object) new FilterItem(f, Path.GetFileNameWithoutExtension(f))).ToArray());
    if (this.reportComboBox.Items.Count > 0)
      this.reportComboBox.SelectedIndex = 0;
  }

  private void reportComboBox_SelectedIndexChanged(object sender, EventArgs e) => this.filePathTextBox.Text = (this.reportComboBox.SelectedItem as FilterItem)?.Value;

  /// <summary>Opens the chosen report, with its place in the list as its reference and order.</summary>
  private void openReportButton_Click(object sender, EventArgs e)
  {
    if (!(this.reportComboBox.SelectedItem is FilterItem item))
      return;
    using (var form = new ReportFileForm(this.reportComboBox.SelectedIndex, item.ToString(), item.Value, this.reportComboBox.SelectedIndex + 1, this.Text))
      form.ShowDialog(this);
  }

  private sealed partial class FilterItem
  {
    public string Value => this.value;

    /// <summary>The text the list shows.</summary>
    public string GetDisplayText() => this.displayText;
  }
}
}

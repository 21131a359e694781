using System;
using System.Linq;

namespace GarneVel
{
public sealed partial class MovementReportForm
{
  /// <summary>The users, and every movement code after "Tümü"; the range is today.</summary>
  private void LoadFilters()
  {
    this.users = this.dataService.GetUsers();
    this.userComboBox.DisplayMember = "kullaniciAdi";
    this.userComboBox.ValueMember = "pageID";
    this.userComboBox.DataSource = this.users;
    this.userComboBox.SelectedIndex = -1;
    this.codeComboBox.Items.Add("Tümü");
    this.codeComboBox.Items.AddRange((object[]) MovementReportForm.allCodes);
    this.codeComboBox.SelectedIndex = 0;
    this.startDatePicker.Value = this.endDatePicker.Value = DateTime.Today;
  }

  /// <summary>
  /// Lists the records in the range whose payment type is one of the chosen movement codes (the
  /// code chosen, else the first or the second set, else all eight), for the chosen user; "Lin"
  /// and "Cin" come in, the others go out, and the balance is their difference.
  /// </summary>
  private void ListMovements()
  {
    string[] codes = this.codeComboBox.SelectedIndex > 0 ? new[] { this.codeComboBox.Text } : this.firstCodeSetRadioButton.Checked ? MovementReportForm.firstCodeSet : this.secondCodeSetRadioButton.Checked ? MovementReportForm.secondCodeSet : MovementReportForm.allCodes;
    this.movements = this.dataService.GetReports(ReportViewer.Gun(this.startDatePicker.Value).Item1, ReportViewer.Gun(this.endDatePicker.Value).Item2, "", "", "", this.userComboBox.SelectedValue?.ToString() ?? "", "")
      .Where(r => codes.Contains(r.odemeTipi)).ToList();
    ReportViewer.RaporuGoster(this.movementGrid, this.movementRows, this.movements);
    decimal incoming = this.movements.Where(r => MovementReportForm.incomingCodes.Contains(r.odemeTipi)).Sum(r => r.tutar);
    decimal outgoing = this.movements.Sum(r => r.tutar) - incoming;
    this.incomingTextBox.Text = incoming.ToString("n2");
    this.outgoingTextBox.Text = outgoing.ToString("n2");
    this.balanceTextBox.Text = (incoming - outgoing).ToString("n2");
  }
}
}

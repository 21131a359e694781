using System;
using System.Linq;

namespace GarneVel
{
public sealed partial class ReportForm4
{
  /// <summary>The users, and every movement code after "Tümü"; the range is today.</summary>
  private void hnb()
  {
    this.csk = this.csm.GetUsers();
    this.ctm.DisplayMember = "kullaniciAdi";
    this.ctm.ValueMember = "pageID";
    this.ctm.DataSource = this.csk;
    this.ctm.SelectedIndex = -1;
    this.ctk.Items.Add("Tümü");
    this.ctk.Items.AddRange((object[]) ReportForm4.csh);
    this.ctk.SelectedIndex = 0;
    this.ctf.Value = this.ctg.Value = DateTime.Today;
  }

  /// <summary>
  /// Lists the records in the range whose payment type is one of the chosen movement codes (the
  /// code chosen, else the first or the second set, else all eight), for the chosen user; "Lin"
  /// and "Cin" come in, the others go out, and the balance is their difference.
  /// </summary>
  private void hms()
  {
    string[] codes = this.ctk.SelectedIndex > 0 ? new[] { this.ctk.Text } : this.ctp.Checked ? ReportForm4.csf : this.ctq.Checked ? ReportForm4.csg : ReportForm4.csh;
    this.csj = this.csm.GetReports(ReportViewer.Gun(this.ctf.Value).Item1, ReportViewer.Gun(this.ctg.Value).Item2, "", "", "", this.ctm.SelectedValue?.ToString() ?? "", "")
      .Where(r => codes.Contains(r.odemeTipi)).ToList();
    ReportViewer.RaporuGoster(this.csx, this.csl, this.csj);
    decimal incoming = this.csj.Where(r => ReportForm4.csi.Contains(r.odemeTipi)).Sum(r => r.tutar);
    decimal outgoing = this.csj.Sum(r => r.tutar) - incoming;
    this.csy.Text = incoming.ToString("n2");
    this.csz.Text = outgoing.ToString("n2");
    this.cta.Text = (incoming - outgoing).ToString("n2");
  }
}
}

using System.Drawing;
using System.Windows.Forms;

namespace GarneVel
{
public sealed partial class ReportOptionsForm
{
  private void InitializeComponent()
  {
    this.cyk = new Label();
    this.cyl = new ComboBox();
    this.cyo = new Label();
    this.cyp = new TextBox();
    this.cyn = new Button();
    this.SuspendLayout();

    ReportViewer.Alanlar(new[] { this.cyk, this.cyo }, new Control[] { this.cyl, this.cyp }, new[] { "Rapor", "Dosya" }, 20, 20, 0, 40, 80, 600);
    this.cyl.DropDownStyle = ComboBoxStyle.DropDownList;
    this.cyl.SelectedIndexChanged += this.cyl_SelectedIndexChanged;
    this.cyp.ReadOnly = true;
    this.cyn.Name = "cyn";
    this.cyn.Text = "Raporu aç";
    this.cyn.SetBounds(100, 100, 160, 34);
    this.cyn.Click += this.cyn_Click;

    this.Controls.AddRange(new Control[] { this.cyk, this.cyl, this.cyo, this.cyp, this.cyn });
    this.ClientSize = new Size(720, 160);
    this.Text = "Rapor Seçenekleri";
    this.ResumeLayout(false);
    this.PerformLayout();
  }
}
}

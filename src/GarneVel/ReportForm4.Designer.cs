using System.Drawing;
using System.Windows.Forms;

namespace GarneVel
{
public sealed partial class ReportForm4
{
  private void InitializeComponent()
  {
    this.ctf = new DateTimePicker();
    this.ctg = new DateTimePicker();
    this.ctk = new ComboBox();
    this.ctm = new ComboBox();
    this.ctl = new Label();
    this.ctn = new Label();
    this.ctt = new Label();
    this.ctu = new Label();
    this.cto = new RadioButton();
    this.ctp = new RadioButton();
    this.ctq = new RadioButton();
    this.cte = new Button();
    this.csx = new DataGridView();
    this.ctb = new Label();
    this.ctc = new Label();
    this.ctd = new Label();
    this.csy = new TextBox();
    this.csz = new TextBox();
    this.cta = new TextBox();
    ((System.ComponentModel.ISupportInitialize) this.csx).BeginInit();
    this.SuspendLayout();

    ReportViewer.Alanlar(new[] { this.ctt, this.ctu, this.ctl, this.ctn }, new Control[] { this.ctf, this.ctg, this.ctk, this.ctm },
      new[] { "Başlangıç", "Bitiş", "Kod", "Kullanıcı" }, 10, 10, 270, 0, 80, 170);
    this.ctk.DropDownStyle = ComboBoxStyle.DropDownList;
    RadioButton[] sets = { this.cto, this.ctp, this.ctq };
    string[] texts = { "Tüm kodlar", "TSLM, TSLU, Lout, Lin", "TSCM, TSCU, Cout, Cin" };
    for (int i = 0; i < sets.Length; i++)
    {
      sets[i].Text = texts[i];
      sets[i].SetBounds(10 + 220 * i, 42, 210, 24);
    }
    this.cto.Checked = true;
    this.cte.Name = "cte";
    this.cte.Text = "Listele";
    this.cte.SetBounds(1100, 6, 130, 32);
    this.cte.Click += (sender, e) => this.hms();
    this.csx.SetBounds(10, 72, 1385, 610);
    this.csx.ReadOnly = true;
    this.csx.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
    ReportViewer.Alanlar(new[] { this.ctb, this.ctc, this.ctd }, new[] { this.csy, this.csz, this.cta }, new[] { "Giriş", "Çıkış", "Bakiye" }, 10, 695, 300, 0, 70, 180);
    this.csy.ReadOnly = this.csz.ReadOnly = this.cta.ReadOnly = true;

    this.Controls.AddRange(new Control[] { this.ctt, this.ctf, this.ctu, this.ctg, this.ctl, this.ctk, this.ctn, this.ctm, this.cto, this.ctp, this.ctq,
      this.cte, this.csx, this.ctb, this.csy, this.ctc, this.csz, this.ctd, this.cta });
    this.ClientSize = new Size(1405, 735);
    this.Text = "Hareket Raporu";
    ((System.ComponentModel.ISupportInitialize) this.csx).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();
  }
}
}

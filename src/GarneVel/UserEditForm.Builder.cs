using System.Drawing;
using System.Windows.Forms;

namespace GarneVel
{
public sealed partial class UserEditForm
{
  private void InitializeComponent()
  {
    this.cpk = new GroupBox();
    this.cpm = new Label();
    this.cpl = new TextBox();
    this.cps = new Label();
    this.cpt = new TextBox();
    this.cpn = new Label();
    this.cpo = new TextBox();
    this.cpp = new Label();
    this.cpq = new MaskedTextBox();
    this.cpw = new Label();
    this.cpv = new TextBox();
    this.cpy = new Label();
    this.cpx = new TextBox();
    this.cql = new Panel();
    this.cqm = new Label();
    this.cqn = new CheckBox();
    this.cqo = new CheckBox();
    this.cqb = new GroupBox();
    this.cqc = new CheckBox();
    this.cqd = new CheckBox();
    this.cpz = new Button();
    this.cqa = new Button();
    this.cpk.SuspendLayout();
    this.cql.SuspendLayout();
    this.cqb.SuspendLayout();
    this.SuspendLayout();

    this.cpk.Text = "Kullanıcı bilgileri";
    this.cpk.Location = new Point(20, 20);
    this.cpk.Size = new Size(690, 290);
    this.cpm.Text = "Kullanıcı adı";
    this.cpm.Location = new Point(20, 38);
    this.cpm.AutoSize = true;
    this.cpl.Name = "cpl";
    this.cpl.Location = new Point(160, 35);
    this.cpl.Size = new Size(500, 23);
    this.cps.Text = "Şifre";
    this.cps.Location = new Point(20, 78);
    this.cps.AutoSize = true;
    this.cpt.Name = "cpt";
    this.cpt.Location = new Point(160, 75);
    this.cpt.Size = new Size(500, 23);
    this.cpt.UseSystemPasswordChar = true;
    this.cpn.Text = "Ad soyad";
    this.cpn.Location = new Point(20, 118);
    this.cpn.AutoSize = true;
    this.cpo.Name = "cpo";
    this.cpo.Location = new Point(160, 115);
    this.cpo.Size = new Size(500, 23);
    this.cpp.Text = "Telefon";
    this.cpp.Location = new Point(20, 158);
    this.cpp.AutoSize = true;
    this.cpq.Name = "cpq";
    this.cpq.Location = new Point(160, 155);
    this.cpq.Size = new Size(500, 23);
    this.cpw.Text = "E-posta";
    this.cpw.Location = new Point(20, 198);
    this.cpw.AutoSize = true;
    this.cpv.Name = "cpv";
    this.cpv.Location = new Point(160, 195);
    this.cpv.Size = new Size(500, 23);
    this.cpy.Text = "Rol";
    this.cpy.Location = new Point(20, 238);
    this.cpy.AutoSize = true;
    this.cpx.Name = "cpx";
    this.cpx.Location = new Point(160, 235);
    this.cpx.Size = new Size(500, 23);
    this.cpk.Controls.AddRange(new Control[] { this.cpm, this.cpl, this.cps, this.cpt, this.cpn, this.cpo, this.cpp, this.cpq, this.cpw, this.cpv, this.cpy, this.cpx });

    this.cql.Location = new Point(20, 325);
    this.cql.Size = new Size(690, 50);
    this.cql.BorderStyle = BorderStyle.FixedSingle;
    this.cqm.Text = "Durum";
    this.cqm.Location = new Point(20, 15);
    this.cqm.AutoSize = true;
    this.cqn.Name = "cqn";
    this.cqn.Text = "Yönetici";
    this.cqn.Location = new Point(160, 13);
    this.cqn.AutoSize = true;
    this.cqo.Name = "cqo";
    this.cqo.Text = "Aktif (giriş yapabilir)";
    this.cqo.Location = new Point(330, 13);
    this.cqo.AutoSize = true;
    this.cql.Controls.AddRange(new Control[] { this.cqm, this.cqn, this.cqo });

    this.cqb.Text = "Yetkiler";
    this.cqb.Location = new Point(20, 390);
    this.cqb.Size = new Size(690, 100);
    this.cqc.Name = "cqc";
    this.cqc.Text = "Ürün girişi";
    this.cqc.Location = new Point(20, 30);
    this.cqc.AutoSize = true;
    this.cqd.Name = "cqd";
    this.cqd.Text = "Satış işlemi";
    this.cqd.Location = new Point(20, 60);
    this.cqd.AutoSize = true;
    this.cqb.Controls.AddRange(new Control[] { this.cqc, this.cqd });

    this.cpz.Name = "cpz";
    this.cpz.Text = "Kaydet";
    this.cpz.Location = new Point(440, 510);
    this.cpz.Size = new Size(130, 40);
    this.cpz.Click += this.cpz_Click;
    this.cqa.Name = "cqa";
    this.cqa.Text = "İptal";
    this.cqa.Location = new Point(580, 510);
    this.cqa.Size = new Size(130, 40);
    this.cqa.DialogResult = DialogResult.Cancel;

    this.Controls.AddRange(new Control[] { this.cpk, this.cql, this.cqb, this.cpz, this.cqa });
    this.AcceptButton = this.cpz;
    this.CancelButton = this.cqa;
    this.ClientSize = new Size(729, 570);
    this.FormBorderStyle = FormBorderStyle.FixedDialog;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "UserEditForm";
    this.Text = "Kullanıcı Yetkileri";
    this.Load += this.UserEditForm_Load;
    this.cpk.ResumeLayout(false);
    this.cpk.PerformLayout();
    this.cql.ResumeLayout(false);
    this.cql.PerformLayout();
    this.cqb.ResumeLayout(false);
    this.ResumeLayout(false);
    this.PerformLayout();
  }
}
}

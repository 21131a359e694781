using System;
using System.Windows.Forms;

namespace GarneVel
{
public sealed partial class UserEditForm
{
  /// <summary>
  /// Shows the user in the boxes. The constructor calls it before the user is given, so the
  /// form calls it again when it loads.
  /// </summary>
  internal void cqp()
  {
    this.cpl.Text = this.cph.kullaniciAdi;
    this.cpt.Text = this.cph.sifre;
    this.cpo.Text = this.cph.adSoyad;
    this.cpq.Text = this.cph.telefon ?? string.Empty;
    this.cpv.Text = this.cph.eposta;
    this.cpx.Text = this.cph.rol;
    this.cqn.Checked = this.cph.admin == 1;
    this.cqo.Checked = this.cph.statu == 1;
    this.cqc.Checked = this.cph.urunGirisi != 0;
    this.cqd.Checked = this.cph.satisIslemi != 0;
  }

  /// <summary>
  /// Saves the boxes and the rights as the user; 0 on success, 1 when the name or password is
  /// empty, 2 when another user has the name. A refused save leaves the given user as it was.
  /// </summary>
  internal int YetkileriKaydet()
  {
    if (string.IsNullOrWhiteSpace(this.cpl.Text) || string.IsNullOrEmpty(this.cpt.Text))
      return 1;
    Clss_Kullanicilar stored = this.cph;
    this.cph = new Clss_Kullanicilar { pageID = stored.pageID };
    this.cph.kullaniciAdi = this.cpl.Text.Trim();
    this.cph.sifre = this.cpt.Text;
    this.cph.adSoyad = this.cpo.Text.Trim();
    this.cph.telefon = this.cpq.Text;
    this.cph.eposta = this.cpv.Text.Trim();
    this.cph.rol = this.cpx.Text.Trim();
    this.cph.admin = this.cqn.Checked ? 1 : 0;
    this.cph.statu = this.cqo.Checked ? 1 : 0;
    this.cph.urunGirisi = this.cqc.Checked ? 1 : 0;
    this.cph.satisIslemi = this.cqd.Checked ? 1 : 0;
    if (SessionStore.GetDataService().SaveUser(this.cph))
      return 0;
    this.cph = stored;
    return 2;
  }

  private void UserEditForm_Load(object sender, EventArgs e)
  {
    this.cqp();
  }

  private void cpz_Click(object sender, EventArgs e)
  {
    int sonuc = this.YetkileriKaydet();
    if (sonuc == 0)
    {
      this.DialogResult = DialogResult.OK;
      return;
    }
    MessageBox.Show(sonuc == 1 ? "Kullanıcı adı ve şifre boş bırakılamaz." : "Bu kullanıcı adı başka bir kullanıcıda var.", "Kullanıcılar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
  }
}
}

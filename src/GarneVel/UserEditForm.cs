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
  internal void ShowUser()
  {
    this.userNameTextBox.Text = this.user.kullaniciAdi;
    this.passwordTextBox.Text = this.user.sifre;
    this.fullNameTextBox.Text = this.user.adSoyad;
    this.phoneMaskedTextBox.Text = this.user.telefon ?? string.Empty;
    this.emailTextBox.Text = this.user.eposta;
    this.roleTextBox.Text = this.user.rol;
    this.adminCheckBox.Checked = this.user.admin == 1;
    this.activeCheckBox.Checked = this.user.statu == 1;
    this.productEntryCheckBox.Checked = this.user.urunGirisi != 0;
    this.salesCheckBox.Checked = this.user.satisIslemi != 0;
  }

  /// <summary>
  /// Saves the boxes and the rights as the user; 0 on success, 1 when the name or password is
  /// empty, 2 when another user has the name. A refused save leaves the given user as it was.
  /// </summary>
  internal int YetkileriKaydet()
  {
    if (string.IsNullOrWhiteSpace(this.userNameTextBox.Text) || string.IsNullOrEmpty(this.passwordTextBox.Text))
      return 1;
    Clss_Kullanicilar stored = this.user;
    this.user = new Clss_Kullanicilar { pageID = stored.pageID };
    this.user.kullaniciAdi = this.userNameTextBox.Text.Trim();
    this.user.sifre = this.passwordTextBox.Text;
    this.user.adSoyad = this.fullNameTextBox.Text.Trim();
    this.user.telefon = this.phoneMaskedTextBox.Text;
    this.user.eposta = this.emailTextBox.Text.Trim();
    this.user.rol = this.roleTextBox.Text.Trim();
    this.user.admin = this.adminCheckBox.Checked ? 1 : 0;
    this.user.statu = this.activeCheckBox.Checked ? 1 : 0;
    this.user.urunGirisi = this.productEntryCheckBox.Checked ? 1 : 0;
    this.user.satisIslemi = this.salesCheckBox.Checked ? 1 : 0;
    if (SessionStore.GetDataService().SaveUser(this.user))
      return 0;
    this.user = stored;
    return 2;
  }

  private void UserEditForm_Load(object sender, EventArgs e)
  {
    this.ShowUser();
  }

  private void saveButton_Click(object sender, EventArgs e)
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

/*
 * Builds the user dialog: details, status, rights, save and cancel.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GarneVel
{
public sealed partial class UserEditForm
{
  private void InitializeComponent()
  {
    this.userInfoGroupBox = new GroupBox();
    this.userNameLabel = new Label();
    this.userNameTextBox = new TextBox();
    this.passwordLabel = new Label();
    this.passwordTextBox = new TextBox();
    this.fullNameLabel = new Label();
    this.fullNameTextBox = new TextBox();
    this.phoneLabel = new Label();
    this.phoneMaskedTextBox = new MaskedTextBox();
    this.emailLabel = new Label();
    this.emailTextBox = new TextBox();
    this.roleLabel = new Label();
    this.roleTextBox = new TextBox();
    this.statusPanel = new Panel();
    this.statusLabel = new Label();
    this.adminCheckBox = new CheckBox();
    this.activeCheckBox = new CheckBox();
    this.rightsGroupBox = new GroupBox();
    this.productEntryCheckBox = new CheckBox();
    this.salesCheckBox = new CheckBox();
    this.saveButton = new Button();
    this.cancelButton = new Button();
    this.userInfoGroupBox.SuspendLayout();
    this.statusPanel.SuspendLayout();
    this.rightsGroupBox.SuspendLayout();
    this.SuspendLayout();

    this.userInfoGroupBox.Text = "Kullanıcı bilgileri";
    this.userInfoGroupBox.Location = new Point(20, 20);
    this.userInfoGroupBox.Size = new Size(690, 290);
    this.userNameLabel.Text = "Kullanıcı adı";
    this.userNameLabel.Location = new Point(20, 38);
    this.userNameLabel.AutoSize = true;
    this.userNameTextBox.Name = "userNameTextBox";
    this.userNameTextBox.Location = new Point(160, 35);
    this.userNameTextBox.Size = new Size(500, 23);
    this.passwordLabel.Text = "Şifre";
    this.passwordLabel.Location = new Point(20, 78);
    this.passwordLabel.AutoSize = true;
    this.passwordTextBox.Name = "passwordTextBox";
    this.passwordTextBox.Location = new Point(160, 75);
    this.passwordTextBox.Size = new Size(500, 23);
    this.passwordTextBox.UseSystemPasswordChar = true;
    this.fullNameLabel.Text = "Ad soyad";
    this.fullNameLabel.Location = new Point(20, 118);
    this.fullNameLabel.AutoSize = true;
    this.fullNameTextBox.Name = "fullNameTextBox";
    this.fullNameTextBox.Location = new Point(160, 115);
    this.fullNameTextBox.Size = new Size(500, 23);
    this.phoneLabel.Text = "Telefon";
    this.phoneLabel.Location = new Point(20, 158);
    this.phoneLabel.AutoSize = true;
    this.phoneMaskedTextBox.Name = "phoneMaskedTextBox";
    this.phoneMaskedTextBox.Location = new Point(160, 155);
    this.phoneMaskedTextBox.Size = new Size(500, 23);
    this.emailLabel.Text = "E-posta";
    this.emailLabel.Location = new Point(20, 198);
    this.emailLabel.AutoSize = true;
    this.emailTextBox.Name = "emailTextBox";
    this.emailTextBox.Location = new Point(160, 195);
    this.emailTextBox.Size = new Size(500, 23);
    this.roleLabel.Text = "Rol";
    this.roleLabel.Location = new Point(20, 238);
    this.roleLabel.AutoSize = true;
    this.roleTextBox.Name = "roleTextBox";
    this.roleTextBox.Location = new Point(160, 235);
    this.roleTextBox.Size = new Size(500, 23);
    this.userInfoGroupBox.Controls.AddRange(new Control[] { this.userNameLabel, this.userNameTextBox, this.passwordLabel, this.passwordTextBox, this.fullNameLabel, this.fullNameTextBox, this.phoneLabel, this.phoneMaskedTextBox, this.emailLabel, this.emailTextBox, this.roleLabel, this.roleTextBox });

    this.statusPanel.Location = new Point(20, 325);
    this.statusPanel.Size = new Size(690, 50);
    this.statusPanel.BorderStyle = BorderStyle.FixedSingle;
    this.statusLabel.Text = "Durum";
    this.statusLabel.Location = new Point(20, 15);
    this.statusLabel.AutoSize = true;
    this.adminCheckBox.Name = "adminCheckBox";
    this.adminCheckBox.Text = "Yönetici";
    this.adminCheckBox.Location = new Point(160, 13);
    this.adminCheckBox.AutoSize = true;
    this.activeCheckBox.Name = "activeCheckBox";
    this.activeCheckBox.Text = "Aktif (giriş yapabilir)";
    this.activeCheckBox.Location = new Point(330, 13);
    this.activeCheckBox.AutoSize = true;
    this.statusPanel.Controls.AddRange(new Control[] { this.statusLabel, this.adminCheckBox, this.activeCheckBox });

    this.rightsGroupBox.Text = "Yetkiler";
    this.rightsGroupBox.Location = new Point(20, 390);
    this.rightsGroupBox.Size = new Size(690, 100);
    this.productEntryCheckBox.Name = "productEntryCheckBox";
    this.productEntryCheckBox.Text = "Ürün girişi";
    this.productEntryCheckBox.Location = new Point(20, 30);
    this.productEntryCheckBox.AutoSize = true;
    this.salesCheckBox.Name = "salesCheckBox";
    this.salesCheckBox.Text = "Satış işlemi";
    this.salesCheckBox.Location = new Point(20, 60);
    this.salesCheckBox.AutoSize = true;
    this.rightsGroupBox.Controls.AddRange(new Control[] { this.productEntryCheckBox, this.salesCheckBox });

    this.saveButton.Name = "saveButton";
    this.saveButton.Text = "Kaydet";
    this.saveButton.Location = new Point(440, 510);
    this.saveButton.Size = new Size(130, 40);
    this.saveButton.Click += this.saveButton_Click;
    this.cancelButton.Name = "cancelButton";
    this.cancelButton.Text = "İptal";
    this.cancelButton.Location = new Point(580, 510);
    this.cancelButton.Size = new Size(130, 40);
    this.cancelButton.DialogResult = DialogResult.Cancel;

    this.Controls.AddRange(new Control[] { this.userInfoGroupBox, this.statusPanel, this.rightsGroupBox, this.saveButton, this.cancelButton });
    this.AcceptButton = this.saveButton;
    this.CancelButton = this.cancelButton;
    this.ClientSize = new Size(729, 570);
    this.FormBorderStyle = FormBorderStyle.FixedDialog;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "UserEditForm";
    this.Text = "Kullanıcı Yetkileri";
    this.Load += this.UserEditForm_Load;
    this.userInfoGroupBox.ResumeLayout(false);
    this.userInfoGroupBox.PerformLayout();
    this.statusPanel.ResumeLayout(false);
    this.statusPanel.PerformLayout();
    this.rightsGroupBox.ResumeLayout(false);
    this.ResumeLayout(false);
    this.PerformLayout();
  }
}
}

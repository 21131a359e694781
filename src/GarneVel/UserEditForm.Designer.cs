#pragma warning disable CA1416

using System.Runtime.CompilerServices;
using System.Windows.Forms;

#nullable disable
namespace GarneVel
{
public sealed partial class UserEditForm : BaseForm
{
  private System.Windows.Forms.GroupBox userInfoGroupBox;
  private System.Windows.Forms.TextBox userNameTextBox;
  private System.Windows.Forms.Label userNameLabel;
  private System.Windows.Forms.Label fullNameLabel;
  private System.Windows.Forms.TextBox fullNameTextBox;
  private System.Windows.Forms.Label phoneLabel;
  private System.Windows.Forms.MaskedTextBox phoneMaskedTextBox;
  private System.Windows.Forms.Label cpr;
  private System.Windows.Forms.Label passwordLabel;
  private System.Windows.Forms.TextBox passwordTextBox;
  private System.Windows.Forms.TextBox emailTextBox;
  private System.Windows.Forms.Label emailLabel;
  private System.Windows.Forms.TextBox roleTextBox;
  private System.Windows.Forms.Label roleLabel;
  private System.Windows.Forms.Button saveButton;
  private System.Windows.Forms.Button cancelButton;
  private System.Windows.Forms.GroupBox rightsGroupBox;
  private System.Windows.Forms.CheckBox productEntryCheckBox;
  private System.Windows.Forms.CheckBox salesCheckBox;
  private System.Windows.Forms.CheckBox cqe;
  private System.Windows.Forms.CheckBox cqf;
  private System.Windows.Forms.CheckBox cqg;
  private System.Windows.Forms.CheckBox cqh;
  private System.Windows.Forms.CheckBox cqi;
  private System.Windows.Forms.CheckBox cqj;
  private System.Windows.Forms.CheckBox cqk;
  private System.Windows.Forms.Panel statusPanel;
  private System.Windows.Forms.Label statusLabel;
  private System.Windows.Forms.CheckBox adminCheckBox;
  private System.Windows.Forms.CheckBox activeCheckBox;
  private Clss_Kullanicilar user = new Clss_Kullanicilar();
  private ReportViewer reportViewer = new ReportViewer();
  private System.ComponentModel.IContainer components = (System.ComponentModel.IContainer) null;

  public UserEditForm(Clss_Kullanicilar user)
  {
    this.InitializeComponent();
    ReportViewer.MaskeleriAyarla(new System.Windows.Forms.MaskedTextBox[1]
    {
      this.phoneMaskedTextBox
    });
    this.ShowUser();
    this.user = user;
    this.reportViewer.SetupFormToScreen(this, 745.0, 796.0);
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }
}
}

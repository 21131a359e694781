#pragma warning disable CA1416

using System.Runtime.CompilerServices;
using System.Windows.Forms;

#nullable disable
namespace GarneVel
{
public sealed partial class UserEditForm : BaseForm
{
  private System.Windows.Forms.GroupBox cpk;
  private System.Windows.Forms.TextBox cpl;
  private System.Windows.Forms.Label cpm;
  private System.Windows.Forms.Label cpn;
  private System.Windows.Forms.TextBox cpo;
  private System.Windows.Forms.Label cpp;
  private System.Windows.Forms.MaskedTextBox cpq;
  private System.Windows.Forms.Label cpr;
  private System.Windows.Forms.Label cps;
  private System.Windows.Forms.TextBox cpt;
  private System.Windows.Forms.TextBox cpv;
  private System.Windows.Forms.Label cpw;
  private System.Windows.Forms.TextBox cpx;
  private System.Windows.Forms.Label cpy;
  private System.Windows.Forms.Button cpz;
  private System.Windows.Forms.Button cqa;
  private System.Windows.Forms.GroupBox cqb;
  private System.Windows.Forms.CheckBox cqc;
  private System.Windows.Forms.CheckBox cqd;
  private System.Windows.Forms.CheckBox cqe;
  private System.Windows.Forms.CheckBox cqf;
  private System.Windows.Forms.CheckBox cqg;
  private System.Windows.Forms.CheckBox cqh;
  private System.Windows.Forms.CheckBox cqi;
  private System.Windows.Forms.CheckBox cqj;
  private System.Windows.Forms.CheckBox cqk;
  private System.Windows.Forms.Panel cql;
  private System.Windows.Forms.Label cqm;
  private System.Windows.Forms.CheckBox cqn;
  private System.Windows.Forms.CheckBox cqo;
  private Clss_Kullanicilar cph = new Clss_Kullanicilar();
  private ReportViewer cpi = new ReportViewer();
  private System.ComponentModel.IContainer cpj = (System.ComponentModel.IContainer) null;

  public UserEditForm(Clss_Kullanicilar user)
  {
    this.InitializeComponent();
    ReportViewer.MaskeleriAyarla(new System.Windows.Forms.MaskedTextBox[1]
    {
      this.cpq
    });
    this.cqp();
    this.cph = user;
    this.cpi.SetupFormToScreen(this, 745.0, 796.0);
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.cpj != null)
      this.cpj.Dispose();
    base.Dispose(disposing);
  }
}
}

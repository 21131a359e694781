#pragma warning disable CA1416

using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

#nullable disable
namespace GarneVel
{
public sealed partial class ReportOptionsForm : BaseForm
{
  private System.Windows.Forms.Label reportLabel;
  private System.Windows.Forms.ComboBox reportComboBox;
  private System.Windows.Forms.Label cym;
  private System.Windows.Forms.Button openReportButton;
  private System.Windows.Forms.Label fileLabel;
  private System.Windows.Forms.TextBox filePathTextBox;
  private System.Windows.Forms.Label cyq;
  private System.Windows.Forms.Label cyr;
  private System.Windows.Forms.Button cys;
  private System.Windows.Forms.TextBox cyt;
  private System.Windows.Forms.Button cyu;
  private System.Windows.Forms.TextBox cyv;
  private System.Windows.Forms.Button cyw;
  private System.Windows.Forms.TextBox cyx;
  private System.Windows.Forms.CheckBox cyy;
  private System.Windows.Forms.Button cyz;
  private System.Windows.Forms.RadioButton cza;
  private System.Windows.Forms.RadioButton czb;
  private System.Windows.Forms.Panel czc;
  private System.Windows.Forms.Label czd;
  private System.Windows.Forms.TextBox cze;
  private System.Windows.Forms.Button czf;
  private System.Windows.Forms.Label czg;
  private System.Windows.Forms.Button czh;
  private System.Windows.Forms.ComboBox czi;
  private System.Windows.Forms.Label czj;
  private System.Windows.Forms.RadioButton czk;
  private System.Windows.Forms.RadioButton czl;
  private System.Windows.Forms.RadioButton czm;
  private System.Windows.Forms.Label czn;
  private System.Windows.Forms.NumericUpDown czo;
  private System.Windows.Forms.RadioButton czp;
  private System.Windows.Forms.RadioButton czq;
  private System.Windows.Forms.RadioButton czr;
  private System.Windows.Forms.RadioButton czs;
  private System.Windows.Forms.RadioButton czt;
  private System.Windows.Forms.RadioButton czu;
  private System.Windows.Forms.Panel czv;
  private System.Windows.Forms.Panel czw;
  private System.Windows.Forms.Label czx;
  private System.Windows.Forms.Label czy;
  private System.Windows.Forms.Panel czz;
  private System.Windows.Forms.Panel daa;
  private System.Windows.Forms.Panel dab;
  private System.Windows.Forms.Label dac;
  private System.Windows.Forms.Label dad;
  private System.Windows.Forms.Panel dae;
  private System.Windows.Forms.Panel daf;
  private System.Windows.Forms.Panel dag;
  private System.Windows.Forms.Label dah;
  private System.Windows.Forms.Label dai;
  private System.Windows.Forms.Panel daj;
  private System.Windows.Forms.Panel dak;
  private System.Windows.Forms.Panel dal;
  private System.Windows.Forms.Label dam;
  private System.Windows.Forms.Label dan;
  private System.Windows.Forms.Panel dao;
  private System.Windows.Forms.Panel dap;
  private System.Windows.Forms.Panel daq;
  private System.Windows.Forms.Label dar;
  private System.Windows.Forms.Label das;
  private System.Windows.Forms.Panel dat;
  private System.Windows.Forms.Panel dau;
  private System.Windows.Forms.Panel dav;
  private System.Windows.Forms.Label daw;
  private System.Windows.Forms.Label dax;
  private System.Windows.Forms.Panel day;
  private bool cyh = true;
  private ReportViewer reportViewer = new ReportViewer();
  private System.ComponentModel.IContainer components = (System.ComponentModel.IContainer) null;

  public ReportOptionsForm()
  {
    this.InitializeComponent();
    this.reportViewer.SetupFormToScreen(this, 1345.0, 756.0);
    this.LoadReportFiles();
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }

  private sealed partial class FilterItem
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly string value;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly string displayText;

    public FilterItem(string value, string displayText)
    {
      this.value = value;
      this.displayText = displayText;
    }

    public override string ToString() => this.GetDisplayText();
  }
}
}

#pragma warning disable CA1416

using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

#nullable disable
namespace GarneVel
{
public sealed partial class ReportForm4 : BaseForm
{
  private bool cso;
  private bool csp;
  private int csq;
  private List<Clss_Raporlar> csj = new List<Clss_Raporlar>();
  private List<Clss_Kullanicilar> csk = new List<Clss_Kullanicilar>();
  private BindingList<Clss_Raporlar> csl = new BindingList<Clss_Raporlar>();
  private IDataService csm = SessionStore.GetDataService();
  private System.Windows.Forms.DataGridView csx;
  private System.Windows.Forms.TextBox csy;
  private System.Windows.Forms.TextBox csz;
  private System.Windows.Forms.TextBox cta;
  private System.Windows.Forms.Label ctb;
  private System.Windows.Forms.Label ctc;
  private System.Windows.Forms.Label ctd;
  private System.Windows.Forms.Button cte;
  private System.Windows.Forms.DateTimePicker ctf;
  private System.Windows.Forms.DateTimePicker ctg;
  private System.Windows.Forms.Button cth;
  private System.Windows.Forms.Button cti;
  private System.Windows.Forms.Button ctj;
  private System.Windows.Forms.ComboBox ctk;
  private System.Windows.Forms.Label ctl;
  private System.Windows.Forms.ComboBox ctm;
  private System.Windows.Forms.Label ctn;
  private System.Windows.Forms.RadioButton cto;
  private System.Windows.Forms.RadioButton ctp;
  private System.Windows.Forms.RadioButton ctq;
  private System.Windows.Forms.ComboBox ctr;
  private System.Windows.Forms.ComboBox cts;
  private System.Windows.Forms.Label ctt;
  private System.Windows.Forms.Label ctu;
  private System.Windows.Forms.Label ctv;
  private System.Windows.Forms.Button ctw;
  private ReportViewer csn = new ReportViewer();
  private System.ComponentModel.IContainer csw = (System.ComponentModel.IContainer) null;
  /// <summary>
  /// There are four codes in this set and four in csg, in matching positions.
  /// </summary>
  private static readonly string[] csf = new string[4]
  {
    "TSLM",
    "TSLU",
    "Lout",
    "Lin"
  };
  private static readonly string[] csg = new string[4]
  {
    "TSCM",
    "TSCU",
    "Cout",
    "Cin"
  };
  /// <summary>
  /// This holds all eight codes, the csf entries first and then csg. It is built once, after both
  /// arrays are set.
  /// </summary>
  private static readonly string[] csh = ((IEnumerable<string>) ReportForm4.csf).Concat<string>((IEnumerable<string>) ReportForm4.csg).ToArray<string>();
  /// <summary>
  /// Only "Lin" and "Cin", one code taken from each of csf and csg.
  /// </summary>
  private static readonly string[] csi = new string[2]
  {
    "Lin",
    "Cin"
  };

  public ReportForm4()
  {
    // Designer set-up runs first, because csx is null until it does and the next two lines would
    // throw.
    this.InitializeComponent();
    // This hides the empty new-row placeholder, so the grid shows only rows that exist in csl.
    this.csx.AllowUserToAddRows = false;
    // The grid is bound to the BindingList, so adding to or removing from csl updates the grid
    // without rebinding.
    this.csx.DataSource = (object) this.csl;
    this.hnb();
    this.hms();
    this.csn.SetupFormToScreen(this, 1422.0, 800.0);
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.csw != null)
      this.csw.Dispose();
    base.Dispose(disposing);
  }
}
}

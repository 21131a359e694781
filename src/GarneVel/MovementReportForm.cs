#pragma warning disable CA1416

using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

#nullable disable
namespace GarneVel
{
public sealed partial class MovementReportForm : BaseForm
{
  private bool cso;
  private bool csp;
  private int csq;
  private List<Clss_Raporlar> movements = new List<Clss_Raporlar>();
  private List<Clss_Kullanicilar> users = new List<Clss_Kullanicilar>();
  private BindingList<Clss_Raporlar> movementRows = new BindingList<Clss_Raporlar>();
  private IDataService dataService = SessionStore.GetDataService();
  private System.Windows.Forms.DataGridView movementGrid;
  private System.Windows.Forms.TextBox incomingTextBox;
  private System.Windows.Forms.TextBox outgoingTextBox;
  private System.Windows.Forms.TextBox balanceTextBox;
  private System.Windows.Forms.Label incomingLabel;
  private System.Windows.Forms.Label outgoingLabel;
  private System.Windows.Forms.Label balanceLabel;
  private System.Windows.Forms.Button listButton;
  private System.Windows.Forms.DateTimePicker startDatePicker;
  private System.Windows.Forms.DateTimePicker endDatePicker;
  private System.Windows.Forms.Button cth;
  private System.Windows.Forms.Button cti;
  private System.Windows.Forms.Button ctj;
  private System.Windows.Forms.ComboBox codeComboBox;
  private System.Windows.Forms.Label codeLabel;
  private System.Windows.Forms.ComboBox userComboBox;
  private System.Windows.Forms.Label userLabel;
  private System.Windows.Forms.RadioButton allCodesRadioButton;
  private System.Windows.Forms.RadioButton firstCodeSetRadioButton;
  private System.Windows.Forms.RadioButton secondCodeSetRadioButton;
  private System.Windows.Forms.ComboBox ctr;
  private System.Windows.Forms.ComboBox cts;
  private System.Windows.Forms.Label startLabel;
  private System.Windows.Forms.Label endLabel;
  private System.Windows.Forms.Label ctv;
  private System.Windows.Forms.Button ctw;
  private ReportViewer reportViewer = new ReportViewer();
  private System.ComponentModel.IContainer components = (System.ComponentModel.IContainer) null;
  /// <summary>
  /// There are four codes in this set and four in secondCodeSet, in matching positions.
  /// </summary>
  private static readonly string[] firstCodeSet = new string[4]
  {
    "TSLM",
    "TSLU",
    "Lout",
    "Lin"
  };
  private static readonly string[] secondCodeSet = new string[4]
  {
    "TSCM",
    "TSCU",
    "Cout",
    "Cin"
  };
  /// <summary>
  /// This holds all eight codes, the firstCodeSet entries first and then secondCodeSet. It is built once, after both
  /// arrays are set.
  /// </summary>
  private static readonly string[] allCodes = ((IEnumerable<string>) MovementReportForm.firstCodeSet).Concat<string>((IEnumerable<string>) MovementReportForm.secondCodeSet).ToArray<string>();
  /// <summary>
  /// Only "Lin" and "Cin", one code taken from each of firstCodeSet and secondCodeSet.
  /// </summary>
  private static readonly string[] incomingCodes = new string[2]
  {
    "Lin",
    "Cin"
  };

  public MovementReportForm()
  {
    // Designer set-up runs first, because movementGrid is null until it does and the next two lines would
    // throw.
    this.InitializeComponent();
    // This hides the empty new-row placeholder, so the grid shows only rows that exist in movementRows.
    this.movementGrid.AllowUserToAddRows = false;
    // The grid is bound to the BindingList, so adding to or removing from movementRows updates the grid
    // without rebinding.
    this.movementGrid.DataSource = this.movementRows;
    this.LoadFilters();
    this.ListMovements();
    this.reportViewer.SetupFormToScreen(this, 1422.0, 800.0);
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }
}
}

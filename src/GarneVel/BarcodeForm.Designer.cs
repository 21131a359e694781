#pragma warning disable CA1416

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

#nullable disable
namespace GarneVel
{
public sealed partial class BarcodeForm : BaseForm
{
  private System.Windows.Forms.Button closeButton;
  private System.Windows.Forms.Button cws;
  private System.Windows.Forms.Label titleLabel;
  private System.Windows.Forms.Label cwu;
  private System.Windows.Forms.DataGridView barcodeGrid;
  private System.Windows.Forms.DataGridView cww;
  private System.Windows.Forms.DataGridView cwx;
  private System.Windows.Forms.Button cwy;
  private System.Windows.Forms.Button cwz;
  private System.Windows.Forms.Button cxa;
  private System.Windows.Forms.Button cxb;
  private System.Windows.Forms.Button cxc;
  private System.Windows.Forms.DataGridViewCheckBoxColumn selectColumn;
  private System.Windows.Forms.DataGridViewTextBoxColumn sizeColumn;
  private System.Windows.Forms.DataGridViewTextBoxColumn colorColumn;
  private System.Windows.Forms.DataGridViewTextBoxColumn barcodeColumn;
  private System.Windows.Forms.DataGridViewCheckBoxColumn cxh;
  private System.Windows.Forms.DataGridViewTextBoxColumn cxi;
  private System.Windows.Forms.DataGridViewCheckBoxColumn cxj;
  private System.Windows.Forms.DataGridViewTextBoxColumn cxk;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  private List<Clss_Barkodlar> barcodes = new List<Clss_Barkodlar>();
  private List<Clss_Urunler> products = new List<Clss_Urunler>();
  private List<GroupInfo> groups = new List<GroupInfo>();
  private System.ComponentModel.IContainer components = (System.ComponentModel.IContainer) null;
  private ReportViewer reportViewer = new ReportViewer();
  private IDataService dataService = SessionStore.GetDataService();

  public BarcodeForm(string title, List<Clss_Barkodlar> barcodes)
  {
    this.InitializeComponent();
    this.SetTitle(title.ToUpper(ReportViewer.GetCulture()));
    foreach (Clss_Barkodlar current in barcodes)
    {
      int index = this.barcodeGrid.Rows.Add(false, current.beden, current.renk, current.barkodNo);
      if (string.IsNullOrEmpty(current.beden) || string.IsNullOrEmpty(current.renk))
        this.barcodeGrid.Rows[index].Visible = false;
    }
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }
}
}

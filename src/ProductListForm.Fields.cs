/*
 * Holds the product-list form's state. stockList and transferList are BindingLists that the
 * constructor binds to dgwStoklar and transferGrid, so items added to or removed from them show in
 * the grids without rebinding. The data service comes from SessionStore, and the report viewer
 * sizes the form to the screen.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GarneVel;

public sealed partial class ProductListForm : BaseForm
{
    private List<ProductItem> productItems = new List<ProductItem>();

    private IDataService dataService = SessionStore.GetDataService();

    private ReportViewer reportViewer = new ReportViewer();

    private BindingList<Clss_Urunler> stockList = new BindingList<Clss_Urunler>();

    private BindingList<ProductItem> transferList = new BindingList<ProductItem>();

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool isFirstLoad = true;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool isListEnabled = true;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string selectedGroup;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string selectedBrand;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal selectedQuantity;

    private System.ComponentModel.IContainer components = null;
}

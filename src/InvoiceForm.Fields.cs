/*
 * Holds the invoice form's state: lists of customers, invoice lines, products and reports, the
 * line and product being edited, a data service taken from SessionStore, and a report viewer that
 * sizes the form in the constructor. When a tracked box changes and isLoading is false,
 * InvoiceField_TextChanged copies the box texts into invoiceNo, customerName, invoiceDate, note
 * and currentProduct.urunAdi, parses currentAmount and clears isSaved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GarneVel;

public sealed partial class InvoiceForm : BaseForm
{
    private List<Clss_Musteriler> customers = new List<Clss_Musteriler>();

    private List<Clss_FaturaliUrunGirisi> invoiceItems = new List<Clss_FaturaliUrunGirisi>();

    private Clss_FaturaliUrunGirisi currentItem = new Clss_FaturaliUrunGirisi();

    private List<Clss_Urunler> products = new List<Clss_Urunler>();

    private List<Clss_Raporlar> reports = new List<Clss_Raporlar>();

    /// <summary>
    /// Fetched once while the form is built; because it is readonly, the form keeps this service
    /// for its whole life.
    /// </summary>
    private readonly IDataService dataService = SessionStore.GetDataService();

    private Clss_Urunler currentProduct = new Clss_Urunler();

    private readonly ReportViewer reportViewer = new ReportViewer();

    /// <summary>
    /// Parsed from toplamTutar with decimal.TryParse, which leaves 0 here when the text is not a
    /// number, for example when the box is empty.
    /// </summary>
    private decimal currentAmount = default(System.Decimal);

    private bool isEditMode = false;

    /// <summary>
    /// While true, InvoiceField_TextChanged returns at once, so filling the boxes during a load
    /// neither overwrites the copied values nor marks the invoice unsaved.
    /// </summary>
    private bool isLoading = false;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool isFirstLoad = true;

    /// <summary>
    /// Cleared by every tracked edit, including one made right after saving.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool isSaved = false;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool isPrinted = false;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string invoiceNo;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string customerName;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int invoiceId;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int customerId;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string invoiceType;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string paymentType;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string currency;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string note;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string createdBy;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string invoiceDate;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string customerCode;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal exchangeRate;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private double discountRate;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private byte[] logoImage;

    /// <summary>
    /// Disposed in Dispose only when disposing is true and the container exists.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
}

using System;
using System.Drawing;
using System.Windows.Forms;
using GarneVel;

public sealed partial class InvoiceForm : BaseForm
{
    /// <summary>
    /// Every edit to product name, note, date, customer, invoice number or total goes through InvoiceField_TextChanged,
    /// so any change-tracking logic added there fires on all of them.
    /// </summary>
    public InvoiceForm()
    {
        InitializeComponent();
        txtUrunAdi.TextChanged += new EventHandler(InvoiceField_TextChanged);
        txtNot.TextChanged += new EventHandler(InvoiceField_TextChanged);
        txtFaturaTarihi.TextChanged += new EventHandler(InvoiceField_TextChanged);
        txtFaturaTarihi.EnabledChanged += new EventHandler(txtFaturaTarihi_EnabledChanged);
        txtFaturaMusteriAdi.TextChanged += new EventHandler(InvoiceField_TextChanged);
        txtFaturaNo.TextChanged += new EventHandler(InvoiceField_TextChanged);
        toplamTutar.TextChanged += new EventHandler(InvoiceField_TextChanged);
        reportViewer.SetupFormToScreen(this, 1300, 771);
        TextBoxColors.Apply(txtFaturaTarihi, Color.White, null);
    }

    /// <summary>
    /// Each activation calls ActivationState.eob after the base handler has run.
    /// </summary>
    protected override void OnActivated(EventArgs e)
    {
        base.OnActivated(e);
        ActivationState.eob();
    }

    protected override void Dispose(bool disposing)
    {
        // Only managed components are released here, and only when disposing is true.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Keeps the invoice's values in step with its boxes; an edit made after saving marks the
    /// invoice unsaved again. Edits made while an invoice is being loaded are not tracked.
    /// </summary>
    private void InvoiceField_TextChanged(object sender, EventArgs e)
    {
        if (isLoading)
        {
            return;
        }
        invoiceNo = txtFaturaNo.Text;
        customerName = txtFaturaMusteriAdi.Text;
        invoiceDate = txtFaturaTarihi.Text;
        note = txtNot.Text;
        currentProduct.urunAdi = txtUrunAdi.Text;
        decimal.TryParse(toplamTutar.Text, out currentAmount);
        isSaved = false;
    }

    /// <summary>The date box is white while it can be edited and grey while it is disabled.</summary>
    private void txtFaturaTarihi_EnabledChanged(object sender, EventArgs e)
    {
        TextBoxColors.Apply(txtFaturaTarihi, txtFaturaTarihi.Enabled ? Color.White : SystemColors.Control, null);
    }
}

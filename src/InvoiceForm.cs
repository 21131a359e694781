using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using GarneVel;

public sealed partial class InvoiceForm : BaseForm
{
    /// <summary>
    /// Every edit to product name, note, date, customer, invoice number or total goes through ffm,
    /// so any change-tracking logic added there fires on all of them.
    /// </summary>
    public InvoiceForm()
    {
        ffy();
        txtUrunAdi.TextChanged += new EventHandler(ffm);
        txtNot.TextChanged += new EventHandler(ffm);
        txtFaturaTarihi.TextChanged += new EventHandler(ffm);
        txtFaturaTarihi.EnabledChanged += new EventHandler(ffk);
        txtFaturaMusteriAdi.TextChanged += new EventHandler(ffm);
        txtFaturaNo.TextChanged += new EventHandler(ffm);
        toplamTutar.TextChanged += new EventHandler(ffm);
        reportViewer.dfr(this, 1300, 771);
        jr.fam(txtFaturaTarihi, Color.White, null);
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
        bool flag = disposing && components != null;
        if (flag)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}

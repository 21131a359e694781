/*
 * Shows a product's barcode list in a grid. The constructor binds the supplied list to the grid,
 * prepares the grid, then shows the given product.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GarneVel;

public sealed partial class ProductBarcodesForm : BaseForm
{
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private GarneVel.Clss_Urunler product;

        private GroupBox grpBarcodes;
        private DataGridView dgvBarcodes;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool initialized = false;
        private IContainer components = null;

        public ProductBarcodesForm(List<Clss_Barkodlar> barcodes, Clss_Urunler product)
        {
            InitializeComponent();

            dgvBarcodes.DataSource = null;
            // A List<T> raises no change events, so later edits to the list don't appear in the
            // grid until it is rebound.
            dgvBarcodes.DataSource = barcodes;
            
            SetupBarcodeGrid();
            ShowProduct(product);

        }

    protected override void Dispose(bool disposing)
    {
            // components stays null when the designer created none, and it is released only on an
            // explicit Dispose, not from the finalizer.
            bool disposeComponents = disposing && components != null;
            if (disposeComponents)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
}

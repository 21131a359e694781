using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GarneVel
{
    public sealed partial class SecondSalesForm
    {
        /// <summary>
        /// The product's price is read again from the database off the UI thread, so the total
        /// follows a price changed since the item was chosen; the total is price times quantity, and a
        /// quantity that is not a number counts as none.
        /// </summary>
        private async Task RefreshTotalsAsync()
        {
            int stokId = SelectedProduct.stokId;
            if (stokId > 0)
            {
                Clss_Urunler stored = await Task.Run(() => dataService.GetProducts().FirstOrDefault(p => p.stokId == stokId));
                if (stored != null)
                {
                    SelectedProduct = stored;
                    currentProduct = stored;
                }
            }
            if (!decimal.TryParse(txtQuantity.Text, NumberStyles.Number, ReportViewer.GetCulture(), out decimal quantity))
                quantity = 0m;
            amount = SelectedProduct.satisFiyati1 * quantity;
            txtTotal.Text = amount.ToString("n2", ReportViewer.GetCulture());
        }

        /// <summary>
        /// A sale for the chosen customer keeps that customer in the list and selects it; a sale
        /// without one reloads the customers with none selected and reads the group lists again.
        /// </summary>
        private async Task PrepareSaleAsync(bool forCustomer)
        {
            await ReloadCustomersAsync(forCustomer);
            if (!forCustomer)
                await RefreshGroupsAsync();
        }

        /// <summary>Quantity and price wait for an item.</summary>
        private void SetInputEnabled(bool enabled)
        {
            txtQuantity.Enabled = enabled;
            txtPrice.Enabled = enabled;
        }

        /// <summary>A fresh sale line: no barcode, a quantity of one.</summary>
        private void ResetSaleFields()
        {
            txtBarcode.Text = string.Empty;
            txtQuantity.Text = "1";
        }

        /// <summary>
        /// The group type whose list is in use: that of the group combo with the focus, or empty,
        /// which stands for all three.
        /// </summary>
        private string GetSelectedGroupName()
        {
            if (ActiveControl == cmbGroup1)
                return StringDecoder.bcq(-1572100225);
            if (ActiveControl == cmbGroup2)
                return StringDecoder.bcq(-1572100190);
            if (ActiveControl == cmbGroup3)
                return StringDecoder.bcq(-1572100170);
            return string.Empty;
        }

        private string GetAllGroupsText() => Translator.Translate("Tümü");

        /// <summary>Opening a group list reads that list again, leaving the other two as they are.</summary>
        private async void GroupList_DropDown(object sender, EventArgs e)
        {
            await RefreshGroupsAsync();
        }

        private List<GroupInfo> LoadGroupsFromDatabase() => dataService.GetGroups();

        /// <summary>The customers' list (kind 2), the one the customer card chooses from.</summary>
        private List<Clss_Musteriler> LoadCustomersFromDatabase() => dataService.GetCustomers(2);

        /// <summary>
        /// The combo gets a copy of the list, so later changes reach it only at the next bind; the
        /// members are set again because a null DataSource may clear them.
        /// </summary>
        private void RebindCustomers()
        {
            cmbCustomers.DisplayMember = "adSoyad";
            cmbCustomers.ValueMember = "idNo";
            cmbCustomers.DataSource = customers.ToList();
        }

        /// <summary>
        /// No customer is chosen: the list starts with an empty entry, id 0, that stands for the sale
        /// without one.
        /// </summary>
        private void ResetCustomerView()
        {
            selectedCustomer = new Clss_Musteriler();
            customers.Add(selectedCustomer);
        }

        /// <summary>
        /// The chosen item becomes the sale's product: its barcode and price are shown and the inputs
        /// open; an item without a sale price is warned about. Anything else (a picker closed without
        /// a choice) leaves the sale as it was.
        /// </summary>
        private void SetSelectedProduct(object selection)
        {
            if (!(selection is Clss_Urunler product))
                return;
            SelectedProduct = product;
            currentProduct = product;
            txtBarcode.Text = product.barkodNo;
            txtPrice.Text = product.satisFiyati1.ToString("n2", ReportViewer.GetCulture());
            SetInputEnabled(true);
            if (product.satisFiyati1 <= 0m)
            {
                lblWarning.Text = "Ürünün satış fiyatı yok.";
                lblWarning.Visible = true;
                _ = BlinkWarningAsync();
            }
        }
    }
}

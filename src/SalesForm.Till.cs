using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarneVel;

public sealed partial class SalesForm
{
    /// <summary>The products by each of their barcodes, built from what the worker loaded.</summary>
    private readonly Dictionary<string, Clss_Urunler> productsByBarcode = new Dictionary<string, Clss_Urunler>(StringComparer.OrdinalIgnoreCase);

    private List<ProductItem> loadedBarcodes = new List<ProductItem>();

    /// <summary>The scale's last weight; null while the scale gives none.</summary>
    private decimal? scaleWeight;

    /// <summary>The part of the total that goes on the customer's account.</summary>
    private decimal accountAmount;

    private sealed partial class SearchState
    {
        /// <summary>Sends the sale booked last to the card terminal; Result keeps the error when it fails.</summary>
        internal bool SendPaymentRequest()
        {
            try
            {
                return SessionStore.GetDataService().SendPaymentRequest();
            }
            catch (Exception exception)
            {
                Result = exception.Message;
                return false;
            }
        }
    }

    /// <summary>The quantity the next product is rung up with.</summary>
    private void SetQuantity(int quantity)
    {
        textBox1.Text = quantity.ToString();
    }

    /// <summary>Shows the scale's weight, which a weighed product rung up next takes.</summary>
    private void ShowScaleWeight(decimal? weight)
    {
        scaleWeight = weight;
        indicatorLabel.Text = weight.HasValue ? "Terazi: " + weight.Value.ToString("#,0.000") + " kg" : "Terazi: -";
    }

    /// <summary>Shows a message over the cart, under its title.</summary>
    private void ShowMessage(string message, string title)
    {
        messageLabel.Text = title + Environment.NewLine + message;
        messagePanel.Visible = true;
    }

    /// <summary>
    /// Books the cart as one sale with the share of each of the four payment types; the third
    /// type's share goes on the chosen customer's account. The cart then empties for the next sale.
    /// </summary>
    private async Task BookSaleAsync(string paymentName, decimal first, decimal second, decimal third, decimal fourth)
    {
        if (!HasCartItems())
        {
            System.Media.SystemSounds.Beep.Play();
            return;
        }
        var payment = new PaymentRecord();
        payment.SetBaslik("Satış");
        payment.SetNot(string.Empty);
        payment.SetTutar(Convert.ToDecimal(totalTextBox.Text));
        payment.SetIskonto(decimal.Zero);
        payment.SetOdemeTipi(paymentName);
        payment.SetAciklama(string.Concat(StringDecoder.bcq(-1572185128), totalTextBox.Text));
        payment.SetOranlar(first, second, third, fourth);
        payment.SetMusteri(third != 0 ? customer.idNo : 0);
        var lines = basketItems.ToList();
        paymentBusy = true;
        try
        {
            await Task.Run(() => dataService.ApplyBasketToSale(lines, payment, paymentName));
        }
        finally
        {
            paymentBusy = false;
        }
        string total = totalTextBox.Text;
        StartNewSale();
        deviceMessageLabel.Text = "Satış kaydedildi: " + total;
        deviceMessageLabel.Visible = true;
        HideStatusAfter(3000);
    }

    private void SetAccountAmount(decimal amount)
    {
        accountAmount = amount;
    }

    private decimal GetAccountAmount() => accountAmount;

    /// <summary>True while a payment is under way, so no other may start.</summary>
    private bool IsPaymentBusy() => paymentBusy;

    /// <summary>Whether the cart holds anything to sell.</summary>
    private bool HasCartItems() => basketItems.Count > 0;

    /// <summary>The number formats of the cart's columns.</summary>
    private void FormatCartColumns()
    {
        cartGrid.Columns["adet"].DefaultCellStyle.Format = "#,0.###";
        cartGrid.Columns["fiyat"].DefaultCellStyle.Format = "N2";
        cartGrid.Columns["tutar"].DefaultCellStyle.Format = "N2";
        foreach (var name in new[] { "adet", "fiyat", "tutar" })
            cartGrid.Columns[name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
    }

    private void ApplyTranslation()
    {
        Translator.Apply(this);
    }

    /// <summary>Shows the sale as it stands: its total, its customer and the scale.</summary>
    private void UpdateSaleDisplay()
    {
        totalTextBox.Text = basketItems.Sum(a => a.tutar).ToString("N2");
        label4.Text = customer.idNo > 0 ? "Müşteri: " + customer.adSoyad : "Müşteri seçilmedi";
        ShowScaleWeight(scaleWeight);
        ShowCartOnDisplay();
    }

    /// <summary>Starts a new sale: an empty cart, no customer, nothing on account.</summary>
    private void StartNewSale()
    {
        basketItems.Clear();
        cartItems.Clear();
        customer = new Clss_Musteriler();
        SetAccountAmount(0);
        UpdateSaleDisplay();
    }

    private void ShowLoadingMessage()
    {
        ShowMessage(string.Empty, "Ürünler yükleniyor...");
    }

    /// <summary>Loads the products and all their barcodes in one query each; runs on a worker thread.</summary>
    private void LoadProducts()
    {
        products = dataService.GetProducts();
        loadedBarcodes = dataService.GetProductItems();
    }

    /// <summary>Indexes the loaded products by barcode; runs on the UI thread.</summary>
    private void IndexProductsByBarcode()
    {
        productsByBarcode.Clear();
        foreach (var item in products.Where(a => !string.IsNullOrEmpty(a.barkodNo)))
            productsByBarcode[item.barkodNo] = item;
        var byStokId = products.ToDictionary(a => a.stokId.ToString());
        foreach (var barcode in loadedBarcodes)
        {
            if (byStokId.TryGetValue(barcode.stokId, out var item) && !string.IsNullOrEmpty(barcode.barkodNo))
                productsByBarcode[barcode.barkodNo] = item;
        }
        messagePanel.Visible = false;
    }

    /// <summary>The till is ready: the scale is watched until the form closes, and the licence warned about.</summary>
    private void StartTill()
    {
        barcodeTextBox.Focus();
        cancellationSource = new CancellationTokenSource();
        _ = MonitorScaleAsync(cancellationSource.Token);
        ShowLicenseExpiryWarning();
    }

    private void StopTill()
    {
        cancellationSource?.Cancel();
        paymentTimer.Stop();
    }

    /// <summary>Keeps the message panel in the middle of the cart.</summary>
    private void CenterMessagePanel()
    {
        messagePanel.Location = new System.Drawing.Point(cartGrid.Left + (cartGrid.Width - messagePanel.Width) / 2, cartGrid.Top + (cartGrid.Height - messagePanel.Height) / 2);
    }

    /// <summary>Shows this till's cart on the customer display, when one is open.</summary>
    private void ShowCartOnDisplay()
    {
        var cartForm = CartForm.Instance;
        if (cartForm != null && !cartForm.IsDisposed)
        {
            cartForm.ShowCart(formId, cartItems, totalTextBox.Text);
        }
    }

    /// <summary>Chooses the customer through the customer picker; closing it keeps the one chosen before.</summary>
    private void ChooseCustomer()
    {
        using (var dialog = new CustomerEditForm(0, 2, true))
        {
            dialog.ShowDialog(this);
            if (dialog.ChosenCustomer != null && dialog.ChosenCustomer.idNo > 0)
            {
                customer = dialog.ChosenCustomer;
                UpdateSaleDisplay();
            }
        }
    }

    /// <summary>The whole total on the customer's account: the third type.</summary>
    private void PayAllOnAccount()
    {
        PayThirdType();
    }

    /// <summary>
    /// Shows the message panel; with hold set, the till is held for a payment until ReleaseTill, and false
    /// comes back when a payment holds it already.
    /// </summary>
    private bool TryShowMessagePanel(bool hold)
    {
        lock (syncRoot)
        {
            if (hold && paymentBusy)
            {
                return false;
            }
            paymentBusy = paymentBusy || hold;
        }
        messagePanel.Visible = true;
        return true;
    }

    /// <summary>The till is held by another payment.</summary>
    private void SignalTillBusy()
    {
        System.Media.SystemSounds.Beep.Play();
    }

    /// <summary>Forgets the payment waiting for the terminal.</summary>
    private void ClearPendingPayment()
    {
        pendingPaymentName = string.Empty;
        pendingFirstRatio = pendingSecondRatio = pendingThirdRatio = pendingFourthRatio = 0;
    }

    /// <summary>Releases the till and hides the message panel.</summary>
    private void ReleaseTill()
    {
        paymentBusy = false;
        if (IsDisposed)
        {
            return;
        }
        messagePanel.Visible = false;
        barcodeTextBox.Focus();
    }

    /// <summary>
    /// Enter rings up the product with the typed barcode: a weighed product (unit KG) takes the
    /// scale's weight, others the quantity typed. An unknown barcode is refused.
    /// </summary>
    private void BarcodeTextBox_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode != Keys.Enter)
        {
            return;
        }
        e.SuppressKeyPress = true;
        string code = barcodeTextBox.Text.Trim();
        barcodeTextBox.Clear();
        if (code.Length == 0)
        {
            return;
        }
        if (!dataLoaded || !productsByBarcode.TryGetValue(code, out product))
        {
            System.Media.SystemSounds.Beep.Play();
            ShowMessage(code, "Barkod bulunamadı");
            return;
        }
        decimal quantity = decimal.TryParse(textBox1.Text, out decimal typed) && typed != 0 ? typed : 1;
        if (string.Equals(product.olcuBirimi, "KG", StringComparison.OrdinalIgnoreCase) && scaleWeight > 0)
        {
            quantity = Math.Sign(quantity) * scaleWeight.Value;
        }
        basket = new Clss_Sepet { stokId = product.stokId, barkodNo = code, urunAdi = product.urunAdi, adet = quantity, fiyat = product.satisFiyati1, tutar = Math.Round(quantity * product.satisFiyati1, 2) };
        basketItems.Add(basket);
        cartItems.Add(basket);
        if (!paymentBusy)
        {
            messagePanel.Visible = false;
        }
        SetQuantity(1);
        UpdateSaleDisplay();
    }

    private void CustomerButton_Click(object sender, EventArgs e)
    {
        ChooseCustomer();
    }

    /// <summary>Opens the customer display (one for all tills), showing this till's cart.</summary>
    private void CartDisplayButton_Click(object sender, EventArgs e)
    {
        if (CartForm.Instance == null || CartForm.Instance.IsDisposed)
        {
            new CartForm().Show();
        }
        ShowCartOnDisplay();
        barcodeTextBox.Focus();
    }

    /// <summary>The keypad works out the change for the total.</summary>
    private void KeypadButton_Click(object sender, EventArgs e)
    {
        using (var keypad = new KeypadAmountDialog(Convert.ToDecimal(totalTextBox.Text)))
        {
            keypad.ShowDialog(this);
        }
        barcodeTextBox.Focus();
    }
}

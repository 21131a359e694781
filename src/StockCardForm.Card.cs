using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using GarneVel;

public sealed partial class StockCardForm
{
    /// <summary>The product on the card.</summary>
    private Clss_Urunler CardProduct { get; set; }

    /// <summary>The field id of the box the caller's key goes to.</summary>
    private string FocusFieldId { get; set; }

    /// <summary>The key pressed in the caller's grid, replayed into that box; null for none.</summary>
    private KeyEventArgs ReplayedKey { get; set; }

    /// <summary>The texts BarcodeSearch put in the boxes: a box left as shown keeps its stored value.</summary>
    private readonly Dictionary<Control, string> shownTexts = new Dictionary<Control, string>();

    /// <summary>Buttons colour under the mouse.</summary>
    private void AttachButtonHoverHandlers()
    {
        foreach (Control control in Controls)
        {
            if (control is Button)
            {
                control.MouseEnter += reportViewer.Control_MouseEnter;
                control.MouseLeave += reportViewer.Control_MouseLeave;
            }
        }
    }

    /// <summary>The group, brand and unit lists start empty, so a second load adds nothing twice.</summary>
    private void ClearGroupLists()
    {
        cmbGroup.Items.Clear();
        cmbBrand.Items.Clear();
        cmbUnit.Items.Clear();
    }

    /// <summary>Fills the boxes from the product and notes what they show.</summary>
    private void FillBoxes()
    {
        BarcodeSearch();
        foreach (Control box in new Control[] { txtCurrentStock, txtMinStock, txtPurchasePrice, txtSalePrice1, txtSalePrice2, txtSalePrice3, txtVat, cmbBrand, cmbGroup })
            shownTexts[box] = box.Text;
    }

    /// <summary>Focuses the box and types the replayed key into it; other keys select its text.</summary>
    private void FocusAndReplayKey(TextBox box, KeyEventArgs key)
    {
        box.Focus();
        char? typed = null;
        if (key != null && key.KeyCode >= Keys.A && key.KeyCode <= Keys.Z)
        {
            string letter = ((char)key.KeyCode).ToString();
            typed = (key.Shift ? letter : letter.ToLower(ReportViewer.GetCulture()))[0];
        }
        else if (key != null && key.KeyCode >= Keys.D0 && key.KeyCode <= Keys.D9)
            typed = (char)('0' + (key.KeyCode - Keys.D0));
        else if (key != null && key.KeyCode >= Keys.NumPad0 && key.KeyCode <= Keys.NumPad9)
            typed = (char)('0' + (key.KeyCode - Keys.NumPad0));

        if (typed.HasValue && !box.ReadOnly)
        {
            box.Text = typed.Value.ToString();
            box.SelectionStart = box.Text.Length;
            box.SelectionLength = 0;
        }
        else
            box.SelectAll();
    }

    private List<GroupInfo> ReadGroups() => dataService.GetGroups();

    /// <summary>Only product groups, brands and units go to the card's lists.</summary>
    private bool IsCardGroup(GroupInfo group) =>
        group.grupTuru == StringDecoder.bcq(-1572100225) || group.grupTuru == StringDecoder.bcq(-1572100190) || group.grupTuru == StringDecoder.bcq(-1572100170);

    private string GroupName(GroupInfo group) => group.grupAdi;

    /// <summary>Takes the shown barcode off the product; it is removed when the card is saved.</summary>
    private void BtnDeleteBarcode_Click(object sender, EventArgs e)
    {
        string barcode = inputBarcode.Text.Trim();
        if (barcode.Length == 0)
            return;
        deletedBarcodes.Add(new Clss_Barkodlar { stokId = CardProduct.stokId.ToString(), beden = string.Empty, renk = string.Empty, barkodNo = barcode });
        inputBarcode.Text = string.Empty;
        inputBarcode.ReadOnly = false;
        inputBarcode.Focus();
    }

    /// <summary>
    /// Stores the card's product with its barcodes. A name is required and every number box must
    /// hold a number; a raised stock is valued at the purchase price in the average cost.
    /// </summary>
    private void BtnSave_Click(object sender, EventArgs e)
    {
        TextBox invalid = null;
        decimal stock = Read(txtCurrentStock, CardProduct.mevcutStok, ref invalid);
        decimal minStock = Read(txtMinStock, CardProduct.asgariStok, ref invalid);
        decimal purchasePrice = Read(txtPurchasePrice, CardProduct.alisFiyati, ref invalid);
        decimal salePrice1 = Read(txtSalePrice1, CardProduct.satisFiyati1, ref invalid);
        decimal salePrice2 = Read(txtSalePrice2, CardProduct.satisFiyati2, ref invalid);
        decimal salePrice3 = Read(txtSalePrice3, CardProduct.satisFiyati3, ref invalid);
        decimal vat = Read(txtVat, CardProduct.kdv, ref invalid);
        if (!CanSave(this, txtProductName, invalid))
            return;
        Kaydet(stock, minStock, purchasePrice, salePrice1, salePrice2, salePrice3, (int)vat);
        isModified = true;
        DialogResult = DialogResult.OK;
        Close();
    }

    private void Kaydet(decimal stock, decimal minStock, decimal purchasePrice, decimal salePrice1, decimal salePrice2, decimal salePrice3, int vat)
    {
        CardProduct.barkodNo = inputBarcode.Text.Trim().ToUpper(ReportViewer.GetCulture());
        CardProduct.urunAdi = txtProductName.Text.Trim();
        CardProduct.stokKodu = txtStockCode.Text.Trim();
        CardProduct.urunGrubu = ComboValue(cmbGroup, CardProduct.urunGrubu);
        CardProduct.marka = ComboValue(cmbBrand, CardProduct.marka);
        CardProduct.olcuBirimi = cmbUnit.Text.Trim();
        CardProduct.rafNo = txtShelfNo.Text.Trim();
        CardProduct.kisimNo = txtSectionNo.Text.Trim();
        CardProduct.ortalamaMaliyet = AverageCost(initialStock, CardProduct.ortalamaMaliyet, stock, purchasePrice);
        CardProduct.mevcutStok = stock;
        CardProduct.asgariStok = minStock;
        CardProduct.alisFiyati = purchasePrice;
        CardProduct.satisFiyati1 = salePrice1;
        CardProduct.satisFiyati2 = salePrice2;
        CardProduct.satisFiyati3 = salePrice3;
        CardProduct.kdv = vat;
        dataService.SaveProduct(CardProduct);
        foreach (Clss_Barkodlar barcode in deletedBarcodes.Where(b => b.barkodNo != CardProduct.barkodNo))
            dataService.DeleteBarcode(barcode);
        foreach (Clss_Barkodlar barcode in barcodes.Concat(pendingBarcodes).Where(b => !string.IsNullOrWhiteSpace(b.barkodNo)))
        {
            barcode.stokId = CardProduct.stokId.ToString();
            dataService.AddBarcode(barcode);
        }
    }

    /// <summary>
    /// The average cost after the stock moved from oldStock to newStock: added stock is valued at
    /// the purchase price; a stock that did not rise keeps the old average.
    /// </summary>
    internal static decimal AverageCost(decimal oldStock, decimal oldAverage, decimal newStock, decimal purchasePrice)
    {
        oldStock = Math.Max(0m, oldStock);
        if (newStock <= oldStock || purchasePrice <= 0m)
            return oldAverage;
        return Math.Round((oldStock * oldAverage + (newStock - oldStock) * purchasePrice) / newStock, 4);
    }

    /// <summary>A brand or group box left as shown (perhaps with its placeholder text) keeps the stored value.</summary>
    private string ComboValue(ComboBox combo, string stored)
    {
        if (shownTexts.TryGetValue(combo, out string shown) && shown == combo.Text)
            return stored ?? string.Empty;
        return combo.Text.Trim();
    }

    private decimal Read(TextBox box, decimal stored, ref TextBox invalid)
        => shownTexts.TryGetValue(box, out string shown) && shown == box.Text ? stored : Read(box, ref invalid);

    /// <summary>A number box's value: empty reads 0; a box holding no number of at least 0 becomes invalid (the first one is kept).</summary>
    internal static decimal Read(TextBox box, ref TextBox invalid)
    {
        string text = box.Text.Trim();
        if (text.Length == 0)
            return 0m;
        if (decimal.TryParse(text, NumberStyles.Number, ReportViewer.GetCulture(), out decimal value) && value >= 0m)
            return value;
        invalid = invalid ?? box;
        return 0m;
    }

    /// <summary>
    /// An empty name, then an invalid number box, is refused with its message and focused; the
    /// other product entry screens check their boxes the same way before they save.
    /// </summary>
    internal static bool CanSave(IWin32Window owner, TextBox name, TextBox invalid)
    {
        TextBox refused = name.Text.Trim().Length == 0 ? name : invalid;
        if (refused == null)
            return true;
        MessageBox.Show(owner, Translator.Translate(refused == name ? "Ürün adı boş olamaz." : "Lütfen geçerli bir sayı girin."), Translator.Translate("Hata"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        refused.Focus();
        return false;
    }
}

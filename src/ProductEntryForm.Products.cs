using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClosedXML.Excel;
using GarneVel;

public sealed partial class ProductEntryForm
{
    /// <summary>Shown as the form's title and heading.</summary>
    public string HeaderTitle { get; set; }
    public string HeaderDescription { get; set; }

    /// <summary>
    /// Where each product field sits in the exported sheet, and where the import reads it; the
    /// header texts are exportHeaders at those positions. Fields with 0 are not in the sheet.
    /// </summary>
    private static readonly ColumnIndexes ExcelColumns = new ColumnIndexes
    {
        IdColumn = 1, NameColumn = 2, CodeColumn = 3, BarcodeColumn = 4, GroupColumn = 5, BrandColumn = 6, UnitColumn = 7,
        SalePriceColumn = 8, PurchasePriceColumn = 9, TaxColumn = 10, StockColumn = 11, MinStockColumn = 12,
        HasHeader = true, HasBarcode = true
    };

    /// <summary>
    /// The product grid's columns are named by the field ids the stock card compares, so the column
    /// a key is pressed in tells the card which box to fill.
    /// </summary>
    private static readonly (string Property, int FieldId, string Header)[] ProductColumns =
    {
        ("barkodNo", -1572154095, "Barkod"), ("urunAdi", -1572153883, "Ürün adı"), ("stokKodu", -1572178566, "Stok kodu"),
        ("asgariStok", -1572178537, "Asgari stok"), ("alisFiyati", -1572178526, "Alış fiyatı"), ("satisFiyati1", -1572178491, "Satış fiyatı 1"),
        ("satisFiyati2", -1572146989, "Satış fiyatı 2"), ("satisFiyati3", -1572146921, "Satış fiyatı 3"), ("kdv", -1572178465, "KDV"),
        ("olcuBirimi", -1572178452, "Birim"), ("marka", -1572178425, "Marka"), ("urunGrubu", -1572178409, "Grup"),
    };

    private void SetupForm()
    {
        Text = Translator.Translate(HeaderTitle);
        label18.Text = Translator.Translate(HeaderDescription);
        dGridView1.ReadOnly = true;
        dGridView1.MultiSelect = false;
        dGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;
        dGridView1.AllowUserToDeleteRows = false;
    }

    private void SetupBarcodeGrid()
    {
        dGridView2.ReadOnly = true;
        dGridView2.RowHeadersVisible = false;
        dGridView2.AllowUserToDeleteRows = false;
        dGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        SetHeader(dGridView2, "stokId", null);
        SetHeader(dGridView2, "beden", "Beden");
        SetHeader(dGridView2, "renk", "Renk");
        SetHeader(dGridView2, "barkodNo", "Barkod");
    }

    private void PrepareProductGrid()
    {
        NameProductColumns();
        dGridView1.Visible = true;
    }

    /// <summary>Names and heads the product columns; done again whenever the grid rebuilds its columns.</summary>
    private void NameProductColumns()
    {
        foreach (var (property, fieldId, header) in ProductColumns)
        {
            DataGridViewColumn column = dGridView1.Columns[property] ?? dGridView1.Columns[StringDecoder.bcq(fieldId)];
            if (column == null)
                continue;
            column.Name = StringDecoder.bcq(fieldId);
            column.HeaderText = Translator.Translate(header);
        }
        SetHeader(dGridView1, "stokId", "Stok no");
        SetHeader(dGridView1, "mevcutStok", "Mevcut stok");
        SetHeader(dGridView1, "ortalamaMaliyet", "Ortalama maliyet");
        SetHeader(dGridView1, "rafNo", "Raf");
        SetHeader(dGridView1, "kisimNo", "Kısım");
    }

    private static void SetHeader(DataGridView grid, string name, string header)
    {
        DataGridViewColumn column = grid.Columns[name];
        if (column == null)
            return;
        if (header == null)
            column.Visible = false;
        else
            column.HeaderText = Translator.Translate(header);
    }

    /// <summary>Fills the type and group boxes, then the products.</summary>
    private async Task UpdateProductInformations()
    {
        await AsyncTasks();
        await LoadProductsAsync();
    }

    private async Task LoadProductsAsync()
    {
        Products = await Task.Run(() => data.GetProducts());
        ApplyFilter();
    }

    /// <summary>Shows the products that match the search text and the chosen groups, and counts them.</summary>
    private void ApplyFilter()
    {
        string search = (SearchText ?? string.Empty).Trim();
        FilterText = search;
        GridHelper.Refill(productsBinding, GridHelper.InGroups(Products, GridHelper.Chosen(comboBoxGroup), GridHelper.Chosen(comboBoxPurchasingGroup))
            .Where(item => GridHelper.Matches(item, search)));
        labelInfo.Text = ControlNames.GetInfoText() + "  " + Translator.Format("{0} ürün", new object[] { productsBinding.Count });
    }

    private void ReSetFormObject()
    {
        CurrentProduct = null;
        dGridView1.CurrentCell = null;
        productBarcodes = new List<Clss_Barkodlar>();
        productBarcodeBinding.Clear();
        pictureBox1.Image = null;
        txtProductSearch.Clear();
        txtProductSearch.Focus();
    }

    private void TxtProductSearch_TextChanged(object sender, EventArgs e)
    {
        SearchText = txtProductSearch.Text;
        ApplyFilter();
    }

    /// <summary>A group box's choice filters the grid (both group boxes use this handler).</summary>
    private void comboBoxType_SelectedIndexChange(object sender, EventArgs e)
    {
        ApplyFilter();
    }

    private List<GroupInfo> LoadProductGroups() => data.GetGroups();

    private void DGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
    {
        NameProductColumns();
        foreach (DataGridViewColumn column in dGridView1.Columns)
        {
            if (column.ValueType == typeof(decimal))
            {
                column.DefaultCellStyle.Format = column.DataPropertyName == "mevcutStok" || column.DataPropertyName == "asgariStok" ? "#,0.###" : "N2";
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }
    }

    /// <summary>The current row becomes the product in hand, and its kept barcodes are listed.</summary>
    private void DGridView1_SelectionChanged(object sender, EventArgs e)
    {
        CurrentProduct = dGridView1.CurrentRow?.DataBoundItem as Clss_Urunler;
        SelectedIndex = dGridView1.CurrentRow?.Index ?? -1;
        productBarcodes = CurrentProduct == null ? new List<Clss_Barkodlar>() : data.GetBarcodes(CurrentProduct.stokId);
        productBarcodeBinding.Clear();
        foreach (Clss_Barkodlar barcode in productBarcodes)
            productBarcodeBinding.Add(barcode);
        productBarcodeBinding.ResetBindings();
    }

    /// <summary>Enter or a typed character opens the stock card at the column's field, with the key.</summary>
    private void DGridView1_KeyDown(object sender, KeyEventArgs e)
    {
        bool typed = (e.KeyCode >= Keys.A && e.KeyCode <= Keys.Z) || (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
            || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9);
        if (CurrentProduct == null || e.Control || e.Alt || (!typed && e.KeyCode != Keys.Enter))
            return;
        e.SuppressKeyPress = true;
        OpenStockCard(CurrentProduct, dGridView1.CurrentCell?.OwningColumn.Name ?? string.Empty, e);
    }

    private void DGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        if (CurrentProduct != null && e.RowIndex >= 0)
            OpenStockCard(CurrentProduct, string.Empty, null);
    }

    private void BtnNewProduct_Click(object sender, EventArgs e) => OpenStockCard(new Clss_Urunler(), string.Empty, null);

    private void BtnStockCard_Click(object sender, EventArgs e)
    {
        if (CurrentProduct != null)
            OpenStockCard(CurrentProduct, dGridView1.CurrentCell?.OwningColumn.Name ?? string.Empty, null);
    }

    /// <summary>A saved card reloads the products.</summary>
    private async void OpenStockCard(Clss_Urunler item, string field, KeyEventArgs key)
    {
        string name = string.IsNullOrEmpty(item.urunAdi) ? "Yeni Ürün" : item.urunAdi;
        using (var card = new StockCardForm(item, field, key, name, pictureBox1.Image, item.stokId > 0))
        {
            if (card.ShowDialog(this) != DialogResult.OK)
                return;
        }
        await LoadProductsAsync();
        txtProductSearch.Focus();
    }

    private void BtnProductBarcodes_Click(object sender, EventArgs e) => ShowForProduct(() => new ProductBarcodesForm(productBarcodes, CurrentProduct));

    private void BtnBarcodeList_Click(object sender, EventArgs e) => ShowForProduct(() => new BarcodeListForm(CurrentProduct.urunAdi, productBarcodes));

    private void BtnSizeColourBarcodes_Click(object sender, EventArgs e) => ShowForProduct(() => new BarcodeForm(CurrentProduct.urunAdi, productBarcodes));

    /// <summary>Opens a barcode list of the product in hand; with none chosen nothing opens.</summary>
    private void ShowForProduct(Func<Form> create)
    {
        if (CurrentProduct == null)
            return;
        using (Form form = create())
            form.ShowDialog(this);
    }

    /// <summary>The picture chosen in the image search is shown and goes with the stock card.</summary>
    private void BtnImageSearch_Click(object sender, EventArgs e)
    {
        using (var form = new ImageSearchForm(CurrentProduct?.urunAdi))
        {
            if (form.ShowDialog(this) == DialogResult.OK && form.ChosenImage != null)
                pictureBox1.Image = form.ChosenImage;
        }
    }

    private string GetExportFilePath()
    {
        using (var dialog = new SaveFileDialog { Filter = "Excel (*.xlsx)|*.xlsx", FileName = "Urunler.xlsx" })
            return dialog.ShowDialog(this) == DialogResult.OK ? dialog.FileName : null;
    }

    private string GetImportFilePath()
    {
        using (var dialog = new OpenFileDialog { Filter = "Excel (*.xlsx)|*.xlsx" })
            return dialog.ShowDialog(this) == DialogResult.OK ? dialog.FileName : null;
    }

    /// <summary>
    /// Writes the loaded products to the file in the ExcelColumns layout. Runs on a worker thread;
    /// opened tells the caller to open the written file with its program.
    /// </summary>
    private bool ExportProductsToExcel(string filePath, IProgress<int> progress, CancellationToken token, out bool opened)
    {
        opened = false;
        List<Clss_Urunler> list = Products.ToList();
        var c = ExcelColumns;
        using (var workbook = new XLWorkbook())
        {
            IXLWorksheet sheet = workbook.Worksheets.Add("Urunler");
            foreach (int column in new[] { c.IdColumn, c.NameColumn, c.CodeColumn, c.BarcodeColumn, c.GroupColumn, c.BrandColumn, c.UnitColumn,
                c.SalePriceColumn, c.PurchasePriceColumn, c.TaxColumn, c.StockColumn, c.MinStockColumn })
                sheet.Cell(1, column).Value = exportHeaders[column - 1];
            for (int i = 0; i < list.Count; i++)
            {
                token.ThrowIfCancellationRequested();
                Clss_Urunler item = list[i];
                int row = i + 2;
                sheet.Cell(row, c.IdColumn).Value = item.stokId;
                sheet.Cell(row, c.NameColumn).Value = item.urunAdi;
                sheet.Cell(row, c.CodeColumn).Value = item.stokKodu;
                sheet.Cell(row, c.BarcodeColumn).Value = item.barkodNo;
                sheet.Cell(row, c.GroupColumn).Value = item.urunGrubu;
                sheet.Cell(row, c.BrandColumn).Value = item.marka;
                sheet.Cell(row, c.UnitColumn).Value = item.olcuBirimi;
                sheet.Cell(row, c.SalePriceColumn).Value = item.satisFiyati1;
                sheet.Cell(row, c.PurchasePriceColumn).Value = item.alisFiyati;
                sheet.Cell(row, c.TaxColumn).Value = item.kdv;
                sheet.Cell(row, c.StockColumn).Value = item.mevcutStok;
                sheet.Cell(row, c.MinStockColumn).Value = item.asgariStok;
                progress.Report((i + 1) * 95 / list.Count);
            }
            sheet.Columns().AdjustToContents();
            workbook.SaveAs(filePath);
        }
        // Only Windows' shell opens a document with its program; under Mono elsewhere Process.Start
        // refuses a document path, so the file is just left written there.
        opened = Environment.OSVersion.Platform == PlatformID.Win32NT;
        return true;
    }

    /// <summary>
    /// Reads products from the file in the ExcelColumns layout and saves them: a row whose stock no
    /// or barcode is already known updates that product, any other adds one. Rows that cannot be
    /// read are skipped with a line in messages. Only an administrator (admin == 1) may import.
    /// Runs on a worker thread.
    /// </summary>
    private bool ImportProductsFromExcel(string filePath, IProgress<int> progress, CancellationToken token, List<string> messages, out List<Clss_Urunler> importedProducts, out bool confirmed)
    {
        importedProducts = new List<Clss_Urunler>();
        confirmed = false;
        if (SessionHolder.GetUser()?.admin != 1)
        {
            messages.Add(Translator.Translate(TableNames.YouDoNotHaveAuthorityTogGiveProduct));
            return false;
        }
        var c = ExcelColumns;
        List<Clss_Urunler> existing = data.GetProducts();
        using (var workbook = new XLWorkbook(filePath))
        {
            IXLWorksheet sheet = workbook.Worksheets.First();
            List<IXLRow> rows = sheet.RowsUsed().ToList();
            if (c.HasHeader && rows.Count > 0 && rows[0].Cell(c.IdColumn).GetString() == exportHeaders[c.IdColumn - 1])
                rows.RemoveAt(0);
            for (int i = 0; i < rows.Count; i++)
            {
                token.ThrowIfCancellationRequested();
                IXLRow row = rows[i];
                string name = row.Cell(c.NameColumn).GetString().Trim();
                string barcode = c.HasBarcode ? row.Cell(c.BarcodeColumn).GetString().Trim() : string.Empty;
                if (name.Length == 0)
                {
                    messages.Add(Translator.Format("Satır {0}: ürün adı boş, atlandı.", new object[] { row.RowNumber() }));
                    continue;
                }
                if (!TryNumber(row.Cell(c.SalePriceColumn), out decimal salePrice) || !TryNumber(row.Cell(c.PurchasePriceColumn), out decimal purchasePrice)
                    || !TryNumber(row.Cell(c.TaxColumn), out decimal tax) || !TryNumber(row.Cell(c.StockColumn), out decimal stock)
                    || !TryNumber(row.Cell(c.MinStockColumn), out decimal minStock) || !TryNumber(row.Cell(c.IdColumn), out decimal id))
                {
                    messages.Add(Translator.Format("Satır {0}: sayı okunamadı, atlandı.", new object[] { row.RowNumber() }));
                    continue;
                }
                Clss_Urunler item = existing.FirstOrDefault(p => id > 0 && p.stokId == (int)id)
                    ?? existing.FirstOrDefault(p => barcode.Length > 0 && p.barkodNo == barcode)
                    ?? new Clss_Urunler();
                item.urunAdi = name;
                item.barkodNo = barcode;
                item.stokKodu = row.Cell(c.CodeColumn).GetString().Trim();
                item.urunGrubu = row.Cell(c.GroupColumn).GetString().Trim();
                item.marka = row.Cell(c.BrandColumn).GetString().Trim();
                item.olcuBirimi = row.Cell(c.UnitColumn).GetString().Trim();
                item.satisFiyati1 = salePrice;
                item.alisFiyati = purchasePrice;
                item.kdv = (int)tax;
                item.mevcutStok = stock;
                item.asgariStok = minStock;
                data.SaveProduct(item);
                if (!existing.Contains(item))
                    existing.Add(item);
                importedProducts.Add(item);
                progress.Report((i + 1) * 95 / rows.Count);
            }
        }
        confirmed = true;
        return true;
    }

    /// <summary>An empty cell reads as 0; text must be a number in the program's or the invariant culture.</summary>
    private static bool TryNumber(IXLCell cell, out decimal value)
    {
        value = 0m;
        if (cell.IsEmpty())
            return true;
        if (cell.DataType == XLDataType.Number)
        {
            value = (decimal)cell.GetDouble();
            return true;
        }
        string text = cell.GetString().Trim();
        return decimal.TryParse(text, NumberStyles.Number, ReportViewer.GetCulture(), out value)
            || decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value);
    }
}

/*
 * Exercises the product screens against the test database as an administrator: the stock card, the
 * product entry list, screens opened from the main window, Excel export and import, the progress
 * form, pickers and barcode lists, cost rules and image search. Each instance puts a six-character
 * upper-case tag into every name and barcode it creates. Searching by that tag therefore isolates
 * its own products in the shared database. AddProduct fills and saves a stock card, and most tests
 * seed through it.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClosedXML.Excel;
using GarneVel;
using Xunit;
using static FormAccess;
using static TestDatabase;

public class ProductTests
{
    private readonly IDataService data;
    /// <summary>
    /// Upper case, so lower-case searches such as "elma " + tag also test that matching ignores
    /// case.
    /// </summary>
    private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant();

    public ProductTests()
    {
        TestDatabase.Use();
        data = SessionStore.GetDataService();
        // Import needs an administrator, so each test starts as one. The import refusal test
        // replaces this user.
        SessionHolder.SetUser(new Clss_Kullanicilar { kullaniciAdi = "admin", admin = 1 });
    }

    /// <summary>Fills a stock card the way a user does and saves it.</summary>
    private Clss_Urunler AddProduct(string name, string barcode, string group, string unit, string price)
    {
        // The card fills this instance, so after saving, its stokId identifies the stored row.
        var product = new Clss_Urunler();
        using (var card = new StockCardForm(product, string.Empty, null, "Yeni Ürün", null, false))
        {
            // The card is shown and pumped until cmbUnit has been set and the card is visible,
            // before any box is typed into.
            card.Show();
            PumpUntil(() => Field<ComboBox>(card, "cmbUnit") != null && card.Visible);
            Field<TextBox>(card, "inputBarcode").Text = barcode;
            Field<TextBox>(card, "txtProductName").Text = name;
            Field<ComboBox>(card, "cmbGroup").Text = group;
            Field<ComboBox>(card, "cmbUnit").Text = unit;
            Field<TextBox>(card, "txtPurchasePrice").Text = "10";
            // Prices use a comma separator; 185,50 is read back as 185.50.
            Field<TextBox>(card, "txtSalePrice1").Text = price;
            Call(card, "BtnSave_Click", card, EventArgs.Empty);
            // A successful save sets DialogResult to OK, and anything else fails here before the
            // product is returned.
            Assert.Equal(DialogResult.OK, card.DialogResult);
        }
        return product;
    }

    // ---- jobs ----

    [Fact]
    public void StockCardStoresANewProductWithItsBarcode()
    {
        Clss_Urunler cheese = AddProduct("Peynir " + tag, "P" + tag, "Şarküteri " + tag, "KG", "185,50");

        Clss_Urunler stored = data.GetProducts().Single(p => p.stokId == cheese.stokId);
        Assert.Equal("Peynir " + tag, stored.urunAdi);
        Assert.Equal("KG", stored.olcuBirimi);
        Assert.Equal("Şarküteri " + tag, stored.urunGrubu);
        Assert.Equal(185.50m, stored.satisFiyati1);
        // The barcode typed on the card is stored as the product's only barcode.
        Assert.Equal(new[] { "P" + tag }, data.GetBarcodes(cheese.stokId).Select(b => b.barkodNo));
    }

    [Fact]
    public void ProductEntryListsSearchesRoutesGroupsAndShowsBarcodes()
    {
        // Groups go into three tables. The group combo must list only secondary groups and the
        // purchasing combo only primary ones. The third table's entry appears in neither.
        AddGroup(TableNames.secondaryGroup, "Grup " + tag);
        AddGroup(TableNames.primaryGroup, "İkinci " + tag);
        AddGroup(StringDecoder.bcq(-1572100170), "Birim " + tag);
        Clss_Urunler apple = AddProduct("Elma " + tag, "E" + tag, "Grup " + tag, "KG", "20");
        AddProduct("Su " + tag, "S" + tag, string.Empty, "Adet", "5");

        using (ProductEntryForm form = new ProductEntryForm())
        {
            // The Shown handler is called directly to start loading. The grid and the seven-item
            // type combo fill later, so the test pumps until both are ready.
            Call(form, "UrunGirisUI_Shown", form, EventArgs.Empty);
            DataGridView grid = Field<DataGridView>(form, "dGridView1");
            PumpUntil(() => grid.Rows.Count >= 2 && Field<ComboBox>(form, "comboBoxType").Items.Count == 7);

            ComboBox group = Field<ComboBox>(form, "comboBoxGroup");
            ComboBox second = Field<ComboBox>(form, "comboBoxPurchasingGroup");
            Assert.Contains("Grup " + tag, group.Items.Cast<string>());
            Assert.DoesNotContain("İkinci " + tag, group.Items.Cast<string>());
            Assert.Contains("İkinci " + tag, second.Items.Cast<string>());
            Assert.DoesNotContain("Birim " + tag, group.Items.Cast<string>().Concat(second.Items.Cast<string>()));
            Assert.NotNull(grid.Columns[StringDecoder.bcq(-1572153883)]);

            // Both tagged products match the tag. Adding the lower-case product name narrows the
            // grid to one row.
            Field<TextBox>(form, "txtProductSearch").Text = tag;
            Assert.Equal(2, grid.Rows.Count);
            Field<TextBox>(form, "txtProductSearch").Text = "elma " + tag;
            Assert.Single(grid.Rows.Cast<DataGridViewRow>());

            Field<TextBox>(form, "txtProductSearch").Text = tag;
            // The search text and the group filter combine, so with the tag still typed, choosing
            // Grup leaves only the apple.
            group.SelectedItem = "Grup " + tag;
            Assert.Equal(apple.stokId, ((Clss_Urunler)grid.Rows.Cast<DataGridViewRow>().Single().DataBoundItem).stokId);

            // Making the first row current fills the second grid with that product's barcodes.
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Assert.Equal("E" + tag, Field<DataGridView>(form, "dGridView2").Rows[0].Cells["barkodNo"].Value);
        }
    }

    [Fact]
    public void ProductEntryCountsItsListAndOpensWithNoProductInHand()
    {
        AddProduct("Un " + tag, "U" + tag, string.Empty, "KG", "30");
        // Opened from toolButton4, the count label ends with the number of stored products. No row
        // is current at first, so no product is in hand until the user picks one.
        FromMainWindow<ProductEntryForm>("toolButton4", form =>
        {
            Label info = Field<Label>(form, "labelInfo");
            string all = "  " + data.GetProducts().Count + " ürün";
            PumpUntil(() => info.Text.EndsWith(all));
            Assert.Null(Field<DataGridView>(form, "dGridView1").CurrentCell);
            Field<TextBox>(form, "txtProductSearch").Text = "un " + tag;
            // The label counts the filtered list, so the flour search shows 1.
            Assert.EndsWith("  1 ürün", info.Text);
        });
    }

    [Fact]
    public void DataEntryStoresTheTypedProductAndEmptiesItsBoxes()
    {
        FromMainWindow<DataEntryForm>("toolButton12", form =>
        {
            // The six boxes are typed and saved through the button. Every box must be empty
            // afterwards. The stored product carries each typed value, with price and stock parsed
            // as decimals.
            string[] boxes = { "barcodeTextBox", "nameTextBox", "priceTextBox", "stockTextBox", "categoryTextBox", "unitTextBox" };
            string[] typed = { "V" + tag, "Pirinç " + tag, "42,5", "8", "Bakliyat " + tag, "KG" };
            for (int i = 0; i < boxes.Length; i++)
                Field<TextBox>(form, boxes[i]).Text = typed[i];
            Field<Button>(form, "saveButton").PerformClick();
            Assert.All(boxes, box => Assert.Equal(string.Empty, Field<TextBox>(form, box).Text));
        });
        Clss_Urunler stored = data.GetProducts().Single(p => p.urunAdi == "Pirinç " + tag);
        Assert.Equal(new object[] { "V" + tag, 42.5m, 8m, "Bakliyat " + tag, "KG" },
            new object[] { stored.barkodNo, stored.satisFiyati1, stored.mevcutStok, stored.urunGrubu, stored.olcuBirimi });
    }

    [Fact]
    public void ProductsScreenStoresItsProductAndCloses()
    {
        // This screen stores the name, the barcode and the comma-separated price, then disposes
        // itself.
        FromMainWindow<ProductsForm>("toolButton3", form =>
        {
            Field<TextBox>(form, "textBox1").Text = "Süt " + tag;
            Field<TextBox>(form, "textBox2").Text = "T" + tag;
            Field<TextBox>(form, "textBox3").Text = "24,75";
            Field<Button>(form, "button1").PerformClick();
            Assert.True(form.IsDisposed);
        });
        Clss_Urunler stored = data.GetProducts().Single(p => p.urunAdi == "Süt " + tag);
        Assert.Equal(24.75m, stored.satisFiyati1);
        Assert.Equal(new[] { "T" + tag }, data.GetBarcodes(stored.stokId).Select(b => b.barkodNo));
    }

    [Fact]
    public void OtherMenuOpensTheProductListWhichFilters()
    {
        AddProduct("Tuz " + tag, "Z" + tag, string.Empty, "Adet", "4");
        // Opened from menuItem12, the picker hides its selection check box. Opened with true, it
        // shows the box.
        FromMainWindow<ProductPickerForm>("menuItem12", picker =>
        {
            DataGridView grid = Field<DataGridView>(picker, "productGrid");
            PumpUntil(() => grid.Rows.Count >= 1);
            Assert.False(Field<CheckBox>(picker, "selectionCheckBox").Visible);
            Field<TextBox>(picker, "searchTextBox").Text = "tuz " + tag;
            Assert.Equal("Z" + tag, ((Clss_Urunler)grid.Rows.Cast<DataGridViewRow>().Single().DataBoundItem).barkodNo);
        });
    }

    [Fact]
    public void ExcelExportThenImportUpdatesAndAddsProducts()
    {
        Clss_Urunler bread = AddProduct("Ekmek " + tag, "X" + tag, string.Empty, "Adet", "7,5");
        string path = Path.Combine(Path.GetTempPath(), "urunler-" + tag + ".xlsx");
        using (ProductEntryForm form = new ProductEntryForm())
        {
            // Export reads the private Products list, so the list is filled from the data service
            // first.
            form.GetType().GetField("Products", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, data.GetProducts());
            object[] exportArgs = { path, new Progress<int>(), CancellationToken.None, false };
            Assert.True((bool)Call(form, "ExportProductsToExcel", exportArgs));
            Assert.True(File.Exists(path));

            using (var workbook = new XLWorkbook(path))
            {
                IXLWorksheet sheet = workbook.Worksheet(1);
                // The bread's row is found by its name in column 2. Column 8 holds the sale price,
                // so import must change 7,5 to 9.25.
                IXLRow row = sheet.RowsUsed().Single(r => r.Cell(2).GetString() == "Ekmek " + tag);
                row.Cell(8).Value = 9.25;
                // Two rows go below the last used one. The first is a new product with its barcode
                // in column 4. The second has a price written as text, which import must skip and
                // report.
                int last = sheet.LastRowUsed().RowNumber() + 1;
                sheet.Cell(last, 2).Value = "Yeni " + tag;
                sheet.Cell(last, 4).Value = "Y" + tag;
                sheet.Cell(last + 1, 2).Value = "Bozuk " + tag;
                sheet.Cell(last + 1, 8).Value = "on lira";
                workbook.Save();
            }

            var messages = new List<string>();
            // Reflection writes a by-ref parameter's final value back into this array, so slot 5,
            // passed as false, can be read afterwards. The null in slot 4 fits any reference
            // parameter.
            object[] importArgs = { path, new Progress<int>(), CancellationToken.None, messages, null, false };
            Assert.True((bool)Call(form, "ImportProductsFromExcel", importArgs));
            Assert.True((bool)importArgs[5]);
            // The bad row is reported by its sheet row number, which sheet_row reads back from the
            // saved workbook.
            Assert.Contains(messages, m => m.Contains(sheet_row(path, "Bozuk " + tag)));
        }
        List<Clss_Urunler> products = data.GetProducts();
        Assert.Equal(9.25m, products.Single(p => p.stokId == bread.stokId).satisFiyati1);
        // Import updated the bread in place without adding a second row of that name. The new
        // product arrived with its barcode, and the bad row was not stored.
        Assert.Single(products, p => p.urunAdi == "Ekmek " + tag);
        Assert.Equal(new[] { "Y" + tag }, data.GetBarcodes(products.Single(p => p.urunAdi == "Yeni " + tag).stokId).Select(b => b.barkodNo));
        Assert.DoesNotContain(products, p => p.urunAdi == "Bozuk " + tag);
    }

    /// <summary>
    /// Reopens the workbook and returns, as text, the row number of the single used row whose
    /// column 2 holds the name.
    /// </summary>
    private static string sheet_row(string path, string name)
    {
        using (var workbook = new XLWorkbook(path))
            return workbook.Worksheet(1).RowsUsed().Single(r => r.Cell(2).GetString() == name).RowNumber().ToString();
    }

    [Fact]
    public void TaskProgressFormRunsTheJobAndReportsSuccess()
    {
        int reported = -1;
        // The job reports 40 and sets reported only after its await. Pumping until Basarili and
        // then finding 40 shows the job ran to its end.
        using (var form = new TaskProgressForm(async (progress, token) => { progress.Report(40); await Task.Delay(10); reported = 40; return true; }, StringSettings.GetExportTitle()))
        {
            form.Show();
            PumpUntil(() => form.Basarili);
            Assert.Equal(40, reported);
            // The form's title is the GetTitle of the object passed in.
            Assert.Equal(StringSettings.GetExportTitle().GetTitle(), form.Text);
        }
    }

    [Fact]
    public void ProductListsFilterByGroupAndSearch()
    {
        AddProduct("Kalem " + tag, "K" + tag, "Kırtasiye " + tag, "Adet", "3");
        AddProduct("Silgi " + tag, "G" + tag, string.Empty, "Adet", "2");
        // The group is added after the products that use it. ProductForm_Load still lists it, and
        // choosing it leaves only the pen.
        AddGroup(TableNames.secondaryGroup, "Kırtasiye " + tag);

        using (var form = new ProductForm())
        {
            Call(form, "ProductForm_Load", form, EventArgs.Empty);
            DataGridView grid = Field<DataGridView>(form, "guncelurunlistesi");
            PumpUntil(() => grid.Rows.Count >= 2 && Field<ComboBox>(form, "cmbgrup1").Items.Count > 0);
            Field<ComboBox>(form, "cmbgrup1").SelectedItem = "Kırtasiye " + tag;
            Assert.Equal(new[] { "Kalem " + tag }, grid.Rows.Cast<DataGridViewRow>().Select(r => ((Clss_Urunler)r.DataBoundItem).urunAdi));
        }

        // Opened with true, the picker shows its selection box and hides stokId. Closing it keeps
        // the barcode of the single row the search left in lastBarcode.
        using (var picker = new ProductPickerForm(true))
        {
            picker.Show();
            DataGridView grid = Field<DataGridView>(picker, "productGrid");
            PumpUntil(() => grid.Rows.Count >= 2);
            Assert.True(Field<CheckBox>(picker, "selectionCheckBox").Visible);
            Field<TextBox>(picker, "searchTextBox").Text = "silgi " + tag;
            Assert.Single(grid.Rows.Cast<DataGridViewRow>());
            Assert.False(grid.Columns["stokId"].Visible);
            picker.Close();
            Assert.Equal("G" + tag, Field<string>(picker, "lastBarcode"));
        }
    }

    [Fact]
    public void BarcodeFormsListTheProductsBarcodes()
    {
        // Two barcodes for one product, the second with empty size and colour.
        var product = new Clss_Urunler { urunAdi = "Gömlek" };
        var barcodes = new List<Clss_Barkodlar>
        {
            new Clss_Barkodlar { stokId = "1", beden = "M", renk = "Mavi", barkodNo = "111" },
            new Clss_Barkodlar { stokId = "1", beden = string.Empty, renk = string.Empty, barkodNo = "222" },
        };
        using (var form = new ProductBarcodesForm(barcodes, product))
        {
            form.Show();
            DataGridView grid = Field<DataGridView>(form, "dgvBarcodes");
            Assert.Equal(2, grid.Rows.Count);
            Assert.False(grid.Columns["stokId"].Visible);
            Assert.Contains("Gömlek", form.Text);
        }
        using (var form = new BarcodeListForm("Gömlek", barcodes))
        {
            Assert.Equal(new[] { "111", "222" }, Field<DataGridView>(form, "barcodeGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
        }
        using (var form = new BarcodeForm("gömlek", barcodes))
        {
            // The title is upper-cased, and here the row with empty size and colour is hidden
            // while the first row stays visible.
            Assert.Equal("GÖMLEK", form.Text);
            DataGridView grid = Field<DataGridView>(form, "barcodeGrid");
            Assert.True(grid.Rows[0].Visible);
            Assert.False(grid.Rows[1].Visible);
        }
    }

    [Fact]
    public void StockCardReplaysTheKeyAndShowsTheAverageCost()
    {
        Clss_Urunler tea = AddProduct("Çay " + tag, "C" + tag, string.Empty, "KG", "100");
        tea.mevcutStok = 4m;
        tea.ortalamaMaliyet = 61.237m;
        // Stock 4 at an average cost of 61.237 is saved, so the card has both to show.
        data.SaveProduct(tea);

        // The card gets a K key press to replay into the name box, which ends as k. The average
        // cost is rounded to two places, 61.237 to 61.24, and the unit stays KG.
        using (var card = new StockCardForm(tea, StringDecoder.bcq(-1572153883), new KeyEventArgs(Keys.K), tea.urunAdi, null, true))
        {
            card.Show();
            TextBox name = Field<TextBox>(card, "txtProductName");
            PumpUntil(() => name.Text == "k");
            Assert.Equal(61.24m, Field<decimal>(card, "averageCost"));
            Assert.Equal("4", Field<TextBox>(card, "txtCurrentStock").Text);
            Assert.True(Field<TextBox>(card, "txtCurrentStock").Visible);
            Assert.Equal("KG", Field<ComboBox>(card, "cmbUnit").Text);
        }
    }

    [Fact]
    public async Task ImageSearchFailsOnItsHiddenAddress()
    {
        using (var form = new ImageSearchForm("elma"))
        {
            MethodInfo search = typeof(ImageSearchForm).GetMethod("SearchImageLinksAsync", BindingFlags.Static | BindingFlags.NonPublic);
            // The search must throw, and the form's ChosenImage stays null.
            await Assert.ThrowsAnyAsync<Exception>(() => (Task<List<string>>)search.Invoke(null, new object[] { "elma" }));
            Assert.Null(form.ChosenImage);
        }
    }

    // ---- rules ----

    [Fact]
    public void ImportIsRefusedToANonAdministrator()
    {
        SessionHolder.SetUser(new Clss_Kullanicilar { kullaniciAdi = "kasa", admin = 0 });
        using (ProductEntryForm form = new ProductEntryForm())
        {
            var messages = new List<string>();
            object[] args = { Path.Combine(Path.GetTempPath(), "yok-" + tag + ".xlsx"), new Progress<int>(), CancellationToken.None, messages, null, false };
            // A non-administrator is refused on a path that does not exist. The call returns
            // false, the by-ref flag stays false, and the only message is the refusal text.
            Assert.False((bool)Call(form, "ImportProductsFromExcel", args));
            Assert.False((bool)args[5]);
            Assert.Equal(new[] { TableNames.YouDoNotHaveAuthorityTogGiveProduct }, messages);
        }
    }

    [Fact]
    public void AverageCostIsShownOnlyWithStockAndTakesInAddedStockAtThePurchasePrice()
    {
        // ShownAverageCost gives 0 with no stock and otherwise rounds to two places, 12.345 to
        // 12.35. For AverageCost, 5 added onto an empty stock costs the purchase price, 11.
        // Raising 10 units at 10 to 20 at 15 gives (10×10 + 10×15) / 20 = 12.5. Lowering to 4
        // keeps 10.
        Assert.Equal(0m, GridHelper.ShownAverageCost(0m, 12m));
        Assert.Equal(12.35m, GridHelper.ShownAverageCost(3m, 12.345m));
        Assert.Equal(11m, StockCardForm.AverageCost(0m, 0m, 5m, 11m));
        Assert.Equal(12.5m, StockCardForm.AverageCost(10m, 10m, 20m, 15m));
        Assert.Equal(10m, StockCardForm.AverageCost(10m, 10m, 4m, 15m));
    }

    [Fact]
    public void ImageSearchSkipsAThumbnailThatTimesOutAndShowsTheNext()
    {
        byte[] png;
        using (var bitmap = new System.Drawing.Bitmap(4, 4))
        using (var stream = new MemoryStream())
        {
            bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
            png = stream.ToArray();
        }
        // Binding port 0 makes the system pick a free port, which is read and released so
        // HttpListener can take it.
        var port = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        port.Start();
        string address = "http://127.0.0.1:" + ((System.Net.IPEndPoint)port.LocalEndpoint).Port + "/";
        port.Stop();
        var listener = new System.Net.HttpListener();
        listener.Prefixes.Add(address);
        listener.Start();
        // The first picture never answers, so its download runs into the 20-second timeout.
        Task.Run(async () =>
        {
            while (listener.IsListening)
            {
                var context = await listener.GetContextAsync();
                // Every other path is left open without a response.
                if (context.Request.Url.AbsolutePath == "/resim")
                    context.Response.Close(png, false);
            }
        });
        try
        {
            using (var form = new ImageSearchForm("elma"))
            {
                // The slow address comes first. The form must give up on it and still add the
                // second picture, leaving exactly one thumbnail.
                Pump((Task)Call(form, "LoadThumbnailsAsync", new List<string> { address + "yavas", address + "resim" }, CancellationToken.None));
                Assert.Single(Field<FlowLayoutPanel>(form, "resultsPanel").Controls);
            }
        }
        finally
        {
            // Closing the listener also ends the serving loop, since its IsListening check then
            // fails.
            listener.Close();
        }
    }
}

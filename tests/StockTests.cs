/*
 * Exercises the stock screens and the data service's stock rules against the test database:
 * transfers, product items per group, the stock report with its filter options, and stock counts.
 * Each test saves its own products, with names and barcodes ending in a random tag, so rows left
 * by other tests in the same database never match its queries. Forms are driven through the
 * FormAccess helpers and checked through their private grids, lists and labels, and stored results
 * are read back with direct SQL.
 */
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarneVel;
using Xunit;
using static FormAccess;
using static TestDatabase;

public class StockTests
{
    private readonly IDataService data;
    /// <summary>
    /// Six upper-case hex digits from a new GUID, e.g. "3F9A0C"; xUnit builds a new instance for
    /// each test, so each test gets its own tag.
    /// </summary>
    private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant();

    public StockTests()
    {
        // The environment variables are set before the data service is fetched, and every test
        // runs as the administrator "admin".
        TestDatabase.Use();
        data = SessionStore.GetDataService();
        SessionHolder.SetUser(new Clss_Kullanicilar { kullaniciAdi = "admin", admin = 1 });
    }

    // ---- helpers ----

    private static T Run<T>(object form, string name, params object[] args)
    {
        // Call's result is cast to Task<T>, so the named method must return exactly that task type
        // or the cast throws; Result then rethrows any failure wrapped in an AggregateException.
        var task = (Task<T>)Call(form, name, args);
        Pump(task);
        return task.Result;
    }

    private Clss_Urunler Product(string name, decimal stock, string group = "", decimal price = 10m)
    {
        // The barcode is the name's first two characters plus the tag, so a name shorter than two
        // characters throws; "Elma" gives "El" plus the tag, as the group test expects.
        var product = new Clss_Urunler { urunAdi = name + " " + tag, barkodNo = name.Substring(0, 2) + tag, urunGrubu = group, mevcutStok = stock, satisFiyati1 = price };
        data.SaveProduct(product);
        return product;
    }

    private static object Scalar(string sql, int id)
    {
        // Each call opens its own connection and binds only @id; a NULL SUM comes back as DBNull,
        // which Convert.ToDecimal rejects with an InvalidCastException.
        using (var connection = new SQLiteConnection("Data Source=" + DatabaseService.DatabasePath))
        {
            connection.Open();
            using (var command = new SQLiteCommand(sql, connection))
            {
                command.Parameters.AddWithValue("@id", id);
                return command.ExecuteScalar();
            }
        }
    }

    /// <summary>
    /// Reloads the products to see the stored stock rather than the object's field; Single throws
    /// unless exactly one product has the id.
    /// </summary>
    private decimal Stock(Clss_Urunler product) => data.GetProducts().Single(p => p.stokId == product.stokId).mevcutStok;

    /// <summary>Opens the transfer screen and double-clicks the product's stock row that many times.</summary>
    private static ProductListForm Transfer(Clss_Urunler product, int clicks)
    {
        var form = new ProductListForm();
        form.Show();
        DataGridView stock = Field<DataGridView>(form, "dgwStoklar");
        // The grid fills after the form is shown, so messages are pumped until a row bound to this
        // product exists.
        PumpUntil(() => stock.Rows.Cast<DataGridViewRow>().Any(r => ((Clss_Urunler)r.DataBoundItem).stokId == product.stokId));
        int row = stock.Rows.Cast<DataGridViewRow>().Single(r => ((Clss_Urunler)r.DataBoundItem).stokId == product.stokId).Index;
        for (int i = 0; i < clicks; i++)
            Call(form, "dgwStoklar_CellDoubleClick", stock, new DataGridViewCellEventArgs(0, row));
        return form;
    }

    // ---- jobs ----

    [Fact]
    public void TransferTakesTheChosenQuantityOutOfStock()
    {
        Clss_Urunler flour = Product("Un", 10m);
        using (ProductListForm form = Transfer(flour, 2))
        {
            Assert.Equal("2", Field<DataGridView>(form, "transferGrid").Rows[0].Cells["Miktar"].FormattedValue);

            Click(form, "btnStokAktar");
            // Booking empties transferList, so the wait ends once the transfer is stored: 10 − 2
            // leaves 8, and StokAktarimlari sums 2 for the product.
            PumpUntil(() => Field<BindingList<ProductItem>>(form, "transferList").Count == 0);
            Assert.Equal(8m, Stock(flour));
            Assert.Equal(2m, Convert.ToDecimal(Scalar("SELECT SUM(miktar) FROM StokAktarimlari WHERE stokId = @id", flour.stokId)));
        }
    }

    [Fact]
    public void ProductItemsListOneItemPerBarcodeOfTheChosenGroup()
    {
        AddGroup(TableNames.secondaryGroup, "Meyve " + tag);
        Clss_Urunler apple = Product("Elma", 5m, "Meyve " + tag);
        // A second barcode, so the items grid lists two entries for the apple: its own barcode
        // first, then this one.
        data.AddBarcode(new Clss_Barkodlar { stokId = apple.stokId.ToString(), barkodNo = "E2" + tag });
        Clss_Urunler water = Product("Su", 5m);
        using (var form = new ProductSalesForm())
        {
            form.Show();
            ComboBox group = Field<ComboBox>(form, "mainGroupComboBox");
            DataGridView items = Field<DataGridView>(form, "productItemsGrid");
            PumpUntil(() => group.Items.Contains("Meyve " + tag));
            Assert.Contains(items.Rows.Cast<DataGridViewRow>(), r => ((ProductItem)r.DataBoundItem).stokId == water.stokId.ToString());

            group.SelectedItem = "Meyve " + tag;
            // The asserts follow the selection without pumping, so SelectedItem must refill the
            // grids at once; only the apple remains in productsGrid.
            Assert.Equal(new[] { apple.stokId }, Field<DataGridView>(form, "productsGrid").Rows.Cast<DataGridViewRow>().Select(r => ((Clss_Urunler)r.DataBoundItem).stokId));
            Assert.Equal(new[] { "El" + tag, "E2" + tag }, items.Rows.Cast<DataGridViewRow>().Select(r => ((ProductItem)r.DataBoundItem).barkodNo));
        }
    }

    [Fact]
    public void StockReportShowsTheStockOfTheChosenGroupThroughTheFilterOptions()
    {
        AddGroup(TableNames.secondaryGroup, "Kuruyemiş " + tag);
        Clss_Urunler nuts = Product("Fındık", 3m, "Kuruyemiş " + tag, 90m);
        Clss_Urunler almonds = Product("Badem", 7m, "Kuruyemiş " + tag, 120m);
        Product("Çay", 50m);
        using (var form = new StockReportForm())
        {
            form.Show();
            ComboBox group = Field<ComboBox>(form, "cmbgrup1");
            DataGridView list = Field<DataGridView>(form, "urunlistesi");
            PumpUntil(() => group.Items.Contains("Kuruyemiş " + tag) && list.Rows.Count > 0);

            group.SelectedItem = "Kuruyemiş " + tag;
            // Almonds (7 at 120) come before nuts (3 at 90); the label ends in 10, the sum 3 + 7,
            // and the ungrouped tea is left out.
            Assert.Equal(new[] { almonds.stokId, nuts.stokId }, list.Rows.Cast<DataGridViewRow>().Select(r => ((Clss_Urunler)r.DataBoundItem).stokId));
            Assert.EndsWith(": 10", Field<Label>(form, "label4").Text);
            Assert.Equal(2, Field<DataGridView>(form, "stoklistesi").Rows.Count);

            using (var options = new FilterOptionsForm())
            {
                Find<TextBox>(options, "maxPriceTextBox").Text = "100";
                Find<RadioButton>(options, "descendingRadioButton").Checked = true;
                Click(options, "applyButton");
                Assert.Equal(DialogResult.OK, options.DialogResult);
                // The options go straight to SecenekleriUygula; with a maximum price of 100 only
                // the nuts at 90 remain.
                Call(form, "SecenekleriUygula", options);
            }
            Assert.Equal(new[] { nuts.stokId }, list.Rows.Cast<DataGridViewRow>().Select(r => ((Clss_Urunler)r.DataBoundItem).stokId));
        }
    }

    [Fact]
    public void StockCountRecordsTheDifferenceFromTheProgramsStock()
    {
        Clss_Urunler rice = Product("Pirinç", 12m);
        using (var form = new RecordListForm())
        {
            Field<TextBox>(form, "textBox1").Text = rice.barkodNo;
            Field<TextBox>(form, "textBox2").Text = "7";
            Click(form, "button1");
            Field<TextBox>(form, "textBox1").Text = rice.barkodNo;
            // The comma entry is read as 2.5: both entries for one barcode merge into a single row
            // counting 7 + 2.5 = 9.5 against 12, a difference of −2.5.
            Field<TextBox>(form, "textBox2").Text = "2,5";
            Click(form, "button1");

            StockCountRow row = Field<BindingList<StockCountRow>>(form, "countRows").Single();
            Assert.Equal(12m, row.programStok);
            Assert.Equal(9.5m, row.sayilanStok);
            Assert.Equal(-2.5m, row.fark);

            // button3 stores the count and empties the list; the stored row keeps the difference
            // −2.5.
            Click(form, "button3");
            Assert.Empty(Field<BindingList<StockCountRow>>(form, "countRows"));
            Assert.Equal(-2.5m, Convert.ToDecimal(Scalar("SELECT fark FROM SayimDetaylari WHERE stokId = @id", rice.stokId)));
        }
    }

    // ---- rules ----

    [Fact]
    public void TransferQuantityMustBePositiveAndWithinStock()
    {
        // MiktarHatasi returns a message for zero or for more than the stock, and null at exactly
        // the stock, e.g. 5 of 5.
        Assert.NotNull(ProductListForm.MiktarHatasi(0m, 5m));
        Assert.NotNull(ProductListForm.MiktarHatasi(5.5m, 5m));
        Assert.Null(ProductListForm.MiktarHatasi(5m, 5m));

        Clss_Urunler salt = Product("Tuz", 1m);
        using (ProductListForm form = Transfer(salt, 2))
        {
            // Two clicks on a stock of 1 leave the selected quantity at 1 and put a message in
            // lblBilgi.
            Assert.Equal(1m, Field<decimal>(form, "selectedQuantity"));
            Assert.Contains("aktarılamaz", Field<Label>(form, "lblBilgi").Text);

            // Stock sold elsewhere meanwhile: nothing is transferred.
            salt.mevcutStok = 0m;
            // The stock drops to zero after the quantity was chosen; StokAktar returns false and
            // keeps the list until btnIptal empties it.
            data.SaveProduct(salt);
            Assert.False(Run<bool>(form, "StokAktar"));
            Assert.Single(Field<BindingList<ProductItem>>(form, "transferList"));
            Click(form, "btnIptal");
            Assert.Empty(Field<BindingList<ProductItem>>(form, "transferList"));
        }
        Assert.Equal(0m, Stock(salt));
    }

    [Fact]
    public void ATransferShortOnOneProductChangesNoStock()
    {
        Clss_Urunler oil = Product("Yağ", 4m);
        Clss_Urunler sugar = Product("Şeker", 1m);
        // Oil asks 3 of 4 and sugar 2 of 1; sugar falls short, so the call returns false and oil
        // keeps its 4 too.
        Assert.False(data.TransferStock(new System.Collections.Generic.Dictionary<int, decimal> { { oil.stokId, 3m }, { sugar.stokId, 2m } }, "admin"));
        Assert.Equal(4m, Stock(oil));
        Assert.Equal(1m, Stock(sugar));
    }

    [Fact]
    public void CountRefusesUnknownBarcodesAndNegativeQuantities()
    {
        using (var form = new RecordListForm())
        {
            // Unknown barcodes and negative quantities both return false and add no row;
            // SayimiKaydet returns 0 for the empty list.
            Assert.False((bool)Call(form, "SayimaEkle", "YOK" + tag, 1m));
            Assert.Contains("bulunamadı", Field<Label>(form, "label3").Text);
            Assert.False((bool)Call(form, "SayimaEkle", Product("Mum", 2m).barkodNo, -1m));
            Assert.Empty(Field<BindingList<StockCountRow>>(form, "countRows"));
            Assert.Equal(0, (int)Call(form, "SayimiKaydet"));
        }
    }

    [Fact]
    public void FilterOptionsStayOpenOnAWrongNumber()
    {
        using (var options = new FilterOptionsForm())
        {
            // A non-numeric minimum stock keeps the dialog from returning OK; after clearButton,
            // apply returns OK.
            Find<TextBox>(options, "minStockTextBox").Text = "çok";
            Click(options, "applyButton");
            Assert.NotEqual(DialogResult.OK, options.DialogResult);
            Click(options, "clearButton");
            Click(options, "applyButton");
            Assert.Equal(DialogResult.OK, options.DialogResult);
        }
    }
}

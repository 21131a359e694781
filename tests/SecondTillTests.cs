/*
 * Tests seed products, customers and groups through the data service or AddGroup, each named with
 * an upper-case tag. They then call the till's private methods by name, among them
 * PrepareSaleAsync, SetSelectedProduct, RefreshTotalsAsync and RefreshGroupsAsync, and check
 * control text, colours and combo contents. Each returned Task is pumped to its end before the
 * checks run. The constructor sets an admin session user, and one test replaces it with a cashier
 * before it opens the till. Group types come from StringDecoder.bcq calls, which are used both to
 * seed and to check, so the tests never spell them out.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarneVel;
using Xunit;
using static FormAccess;
using static TestDatabase;

/// <summary>
/// The second till (SecondSalesForm) with its item list and customer choice, through the forms and the
/// program's data service.
/// </summary>
public class SecondTillTests
{
    private readonly IDataService data;
    /// <summary>
    /// Upper-case hex, so the tag part of a name is unchanged when a search or filter compares it
    /// in another case.
    /// </summary>
    private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant();

    public SecondTillTests()
    {
        TestDatabase.Use();
        data = SessionStore.GetDataService();
        SessionHolder.SetUser(new Clss_Kullanicilar { kullaniciAdi = "admin", admin = 1, rol = "Yönetici" });
    }

    private Clss_Urunler AddProduct(string name, decimal price)
    {
        var product = new Clss_Urunler { urunAdi = name, stokKodu = "K" + tag, barkodNo = "B" + tag, urunGrubu = "Grup " + tag, marka = "Marka " + tag, olcuBirimi = "Adet", satisFiyati1 = price };
        // The returned id is stored on the object so it can be saved again later, as the
        // price-change test does.
        product.stokId = data.SaveProduct(product);
        return product;
    }

    private static string[] Items(ComboBox combo) => combo.Items.Cast<object>().Select(i => i.ToString()).ToArray();

    // ---- jobs ----

    [Fact]
    public void TillOpensWithAnEmptyTotalLockedInputsAndThePriceCaptionForACashier()
    {
        // Replaces the constructor's admin with a cashier before the till is created.
        SessionHolder.SetUser(new Clss_Kullanicilar { kullaniciAdi = "kasa", rol = "Kasiyer" });
        using (var till = new SecondSalesForm())
        {
            till.Show();
            TextBox total = Field<TextBox>(till, "txtTotal");
            // The total turning green is the sign that the till has finished opening.
            PumpUntil(() => total.ForeColor == Color.Green);

            Assert.Equal(0m.ToString("n2", ReportViewer.GetCulture()), total.Text);
            Assert.Equal(Color.White, total.BackColor);
            Assert.Equal("1", Field<TextBox>(till, "txtQuantity").Text);
            Assert.False(Field<TextBox>(till, "txtQuantity").Enabled);
            Assert.Equal("Fiyat Değiştir", Field<TextBox>(till, "txtPrice").Text);
            Assert.Equal(ControlNames.GetUserType() ?? string.Empty, Field<Label>(till, "lblUserType").Text);
            // Exactly one of the two buttons is expected to be visible for this user.
            Assert.NotEqual(Field<Button>(till, "btnAdmin").Visible, Field<Button>(till, "btnUser").Visible);
            Assert.Equal(0, Field<ComboBox>(till, "cmbCustomers").SelectedValue);
        }
    }

    [Fact]
    public void ChosenCustomerIsShownInTheComboAndASaleWithoutOneListsOnlyCustomers()
    {
        // A customer with grupId 2 and a second one with grupId 1. Only the first is expected in
        // the till's list.
        int customer = data.SaveCustomer(new Clss_Musteriler { adSoyad = "Ayşe " + tag, firmaAdi = "Firma " + tag, grupId = 2 });
        data.SaveCustomer(new Clss_Musteriler { adSoyad = "Tedarikçi " + tag, grupId = 1 });
        using (var till = new SecondSalesForm())
        {
            ComboBox combo = Field<ComboBox>(till, "cmbCustomers");
            Pump((Task)Call(till, "PrepareSaleAsync", false));
            var listed = ((System.Collections.IList)combo.DataSource).Cast<Clss_Musteriler>().Select(c => c.adSoyad).ToList();
            Assert.Contains("Ayşe " + tag, listed);
            Assert.DoesNotContain("Tedarikçi " + tag, listed);
            Assert.Equal(0, combo.SelectedValue);

            // Sets the private selectedCustomer directly, as if a customer had been chosen.
            till.GetType().GetField("selectedCustomer", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(till, data.GetCustomer(customer));
            Pump((Task)Call(till, "PrepareSaleAsync", true));
            // A second call must not add the chosen customer again, so it stays in the list once.
            Pump((Task)Call(till, "PrepareSaleAsync", true));
            Assert.Single(((System.Collections.IList)combo.DataSource).Cast<Clss_Musteriler>(), c => c.idNo == customer);
            Assert.Equal(customer, combo.SelectedValue);
            // The combo text joins adSoyad and firmaAdi with " - ".
            Assert.Equal("Ayşe " + tag + " - Firma " + tag, combo.Text);
        }
    }

    [Fact]
    public void ItemChosenFromTheListBecomesTheSaleAndTheTotalFollows()
    {
        Clss_Urunler product = AddProduct("Çay " + tag, 12.5m);
        AddProduct("Kahve " + tag, 40m);
        using (var list = new ItemListForm(""))
        using (var till = new SecondSalesForm())
        {
            list.Show();
            // The upper-case search still finds the one product named "Çay ", and not the other.
            Field<TextBox>(list, "searchTextBox").Text = "ÇAY " + tag;
            Assert.Equal(1, Field<DataGridView>(list, "itemsGrid").Rows.Count);
            Call(list, "selectButton_Click", list, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, list.DialogResult);

            // The quantity is set before the product is chosen. The total is 2 × 12.5 = 25.
            Field<TextBox>(till, "txtQuantity").Text = "2";
            Call(till, "SetSelectedProduct", list.GetChosenProduct());
            Pump((Task)Call(till, "RefreshTotalsAsync"));
            Assert.Equal("B" + tag, Field<TextBox>(till, "txtBarcode").Text);
            Assert.True(Field<TextBox>(till, "txtQuantity").Enabled);
            Assert.Equal(25m.ToString("n2", ReportViewer.GetCulture()), Field<TextBox>(till, "txtTotal").Text);

            // A price changed after the choice reaches the total.
            product.satisFiyati1 = 15m;
            data.SaveProduct(product);
            Pump((Task)Call(till, "RefreshTotalsAsync"));
            // After the price is saved, the total follows it: 2 × 15 = 30.
            Assert.Equal(30m.ToString("n2", ReportViewer.GetCulture()), Field<TextBox>(till, "txtTotal").Text);
        }
    }

    [Fact]
    public void GroupListsFillByTypeInNameOrderAndTheDefaultUnitIsShown()
    {
        // The B group is added before the A group, yet the list is expected in name order. The
        // group of another type must not show in any of the three combos.
        AddGroup(StringDecoder.bcq(-1572100225), "B grup " + tag);
        AddGroup(StringDecoder.bcq(-1572100225), "A grup " + tag);
        AddGroup(StringDecoder.bcq(-1572100190), "Marka " + tag);
        AddGroup(StringDecoder.bcq(-1572100170), "Birim " + tag);
        AddGroup("başka", "Başka " + tag);
        AddGroup(StringDecoder.bcq(-1572100170), StringDecoder.bcq(-1572188102));
        using (var till = new SecondSalesForm())
        {
            Pump((Task)Call(till, "RefreshGroupsAsync"));
            ComboBox groups = Field<ComboBox>(till, "cmbGroup1"), brands = Field<ComboBox>(till, "cmbGroup2"), units = Field<ComboBox>(till, "cmbGroup3");

            // Only names ending in this test's tag are compared, which ignores groups left by
            // other tests.
            Assert.Equal(new[] { "A grup " + tag, "B grup " + tag }, Items(groups).Where(i => i.EndsWith(tag)));
            Assert.Equal(new[] { "Marka " + tag }, Items(brands).Where(i => i.EndsWith(tag)));
            Assert.Equal(new[] { "Birim " + tag }, Items(units).Where(i => i.EndsWith(tag)));
            Assert.DoesNotContain(new[] { groups, brands, units }.SelectMany(Items), i => i == "Başka " + tag);
            Assert.Equal(Localization.GetValue(StringDecoder.bcq(-1572100204)), groups.Text);
            Assert.Equal(Translator.Translate(StringDecoder.bcq(-1572236933)), units.Text);
        }
    }

    [Fact]
    public void WarningBlinksTheBarcodeForAnItemWithoutAPriceAndEndsHidden()
    {
        using (var till = new SecondSalesForm())
        {
            till.Show();
            // A zero price is expected to show the warning and turn the barcode red right away.
            Call(till, "SetSelectedProduct", AddProduct("Poşet " + tag, 0m));
            TextBox barcode = Field<TextBox>(till, "txtBarcode");
            Label warning = Field<Label>(till, "lblWarning");
            Assert.True(warning.Visible);
            Assert.Equal(Color.Red, barcode.BackColor);

            // The warning hides itself later. The barcode then returns to its usual colour.
            PumpUntil(() => !warning.Visible);
            Assert.Equal(Color.FromArgb(255, 255, 192), barcode.BackColor);
        }
    }

    // ---- rules ----

    [Fact]
    public void OpenedGroupListIsReadAgainAloneAndShowsAll()
    {
        AddGroup(StringDecoder.bcq(-1572100190), "Marka " + tag);
        using (var till = new SecondSalesForm())
        {
            till.Show();
            ComboBox groups = Field<ComboBox>(till, "cmbGroup1"), brands = Field<ComboBox>(till, "cmbGroup2");
            PumpUntil(() => Field<TextBox>(till, "txtTotal").ForeColor == Color.Green);
            // These old items show whether a refresh reads each combo again.
            groups.Items.Add("eski " + tag);
            brands.Items.Add("eski " + tag);

            till.ActiveControl = brands;
            // With the brand combo active, only that combo is read again. The group combo keeps
            // its old item, and the brand combo loses it, gains the new brand and shows the
            // translated "Tümü".
            Pump((Task)Call(till, "RefreshGroupsAsync"));
            Assert.Contains("eski " + tag, Items(groups));
            Assert.DoesNotContain("eski " + tag, Items(brands));
            Assert.Contains("Marka " + tag, Items(brands));
            Assert.Equal(Translator.Translate("Tümü"), brands.Text);
        }
    }

    [Fact]
    public void ClosedOrEmptyItemListLeavesTheSaleAsItWas()
    {
        using (var empty = new ItemListForm(""))
        using (var till = new SecondSalesForm())
        {
            // A search that matches nothing, so selecting yields no product and no OK result.
            Field<TextBox>(empty, "searchTextBox").Text = "yok " + tag;
            Call(empty, "selectButton_Click", empty, EventArgs.Empty);
            Assert.NotEqual(DialogResult.OK, empty.DialogResult);
            Assert.Null(empty.GetChosenProduct());

            Call(till, "SetSelectedProduct", AddProduct("Su " + tag, 5m));
            // Passing the null choice leaves the earlier product and its barcode in place.
            Call(till, "SetSelectedProduct", empty.GetChosenProduct());
            Assert.Equal("B" + tag, Field<TextBox>(till, "txtBarcode").Text);
            Assert.Equal("Su " + tag, till.SelectedProduct.urunAdi);
        }
    }

    [Fact]
    public void ItemListOfBrandsShowsAndFiltersEachProductByItsBrand()
    {
        AddProduct("Un " + tag, 30m);
        AddGroup(StringDecoder.bcq(-1572100190), "Marka " + tag);
        // The list opens for one group type and is filtered by a lower-case group name. The grid
        // is expected to show the one matching group, and items is expected to hold groups of that
        // type only.
        using (var list = new ItemListForm(StringDecoder.bcq(-1572100190)))
        {
            Field<TextBox>(list, "groupTextBox").Text = "marka " + tag;
            DataGridView grid = Field<DataGridView>(list, "itemsGrid");
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("Marka " + tag, grid.Rows[0].Cells["grup"].Value);
            Assert.Contains(list.items, g => g.grupAdi == "Marka " + tag);
            Assert.DoesNotContain(list.items, g => g.grupTuru != StringDecoder.bcq(-1572100190));
        }
    }
}

/*
 * Exercises the customer and supplier lists, the customer card, the staff payment form, sale
 * booking and the invoice form against the test database that the constructor selects. Each test
 * drives a form through FormAccess: it sets private text boxes, calls click handlers by name, then
 * reads back controls, fields or what the data service stored. Every test tags its names with a
 * fresh slice of a GUID. This way other rows in the shared database never match its assertions.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarneVel;
using Xunit;
using static FormAccess;

/// <summary>
/// Customers and suppliers, the customer card, staff payments and invoice entry, through their forms
/// and the program's data service.
/// </summary>
public class CustomerTests
{
    /// <summary>
    /// Shared data service, used both to seed records and to read back what the forms stored.
    /// </summary>
    private readonly IDataService data;

    public CustomerTests()
    {
        TestDatabase.Use();
        data = SessionStore.GetDataService();
    }

    /// <summary>
    /// Seeds a record straight through the data service. The kind is the grupId the forms filter
    /// on: 2 for customers and 1 for suppliers in these tests. The returned int is the new record's
    /// id.
    /// </summary>
    private int Save(string name, int kind, string limit = null) =>
        data.SaveCustomer(new Clss_Musteriler { adSoyad = name, grupId = kind, limit = limit });

    /// <summary>
    /// Names of the rows the customer grid shows right now, read through each row's bound
    /// Clss_Musteriler. The result reflects any filter the search box has applied.
    /// </summary>
    private static List<string> Names(CustomerForm form) =>
        Field<DataGridView>(form, "dataGridView1").Rows.Cast<DataGridViewRow>()
            .Select(row => ((Clss_Musteriler)row.DataBoundItem).adSoyad).ToList();

    [Fact]
    public void CustomerListShowsItsRecordsAndTheSearchFilters()
    {
        string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        Save("Ayşe " + tag, 2, "500");
        Save("Mehmet " + tag, 2);

        using (var form = new CustomerForm(2))
        {
            Assert.Contains("Ayşe " + tag, Names(form));
            Assert.Contains("Mehmet " + tag, Names(form));

            // Typed in upper case, so the filter must ignore case to keep Ayşe. Mehmet carries the
            // same tag and must drop out.
            Field<TextBox>(form, "textBox11").Text = "AYŞE " + tag;
            Assert.Equal(new[] { "Ayşe " + tag }, Names(form));
        }
    }

    [Fact]
    public void EachKindListsOnlyItsOwnRecords()
    {
        string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        Save("Müşteri " + tag, 2);
        Save("Tedarikçi " + tag, 1);

        // Both kinds are open at once. Each list must hold its own tagged record and not the
        // other's.
        using (var customers = new CustomerForm(2))
        using (var suppliers = new CustomerForm(1))
        {
            Assert.Contains("Müşteri " + tag, Names(customers));
            Assert.DoesNotContain("Tedarikçi " + tag, Names(customers));
            Assert.Contains("Tedarikçi " + tag, Names(suppliers));
            Assert.DoesNotContain("Müşteri " + tag, Names(suppliers));
        }
    }

    [Fact]
    public void CardStoresANewCustomerWithItsLimitAndEditsIt()
    {
        string name = "Kart " + Guid.NewGuid().ToString("N").Substring(0, 8);
        using (var card = new CustomerEditForm(0, 2, false))
        {
            Field<TextBox>(card, "nameTextBox").Text = name;
            Field<TextBox>(card, "limitTextBox").Text = "1500";
            Field<MaskedTextBox>(card, "phoneMaskedTextBox").Text = "2125550011";
            // The save handler is invoked directly, with the card as sender, instead of through a
            // click.
            Call(card, "saveButton_Click", card, EventArgs.Empty);
        }
        // Single fails if the save stored no record or more than one with this tagged name.
        Clss_Musteriler saved = data.GetCustomers(2).Single(c => c.adSoyad == name);
        Assert.Equal("1500", saved.limit);
        // The stored phone is the mask's formatted text, (212) 555 00 11, not the ten raw digits
        // that were typed.
        Assert.Equal("(212) 555 00 11", saved.telefon);

        // Reopening with the saved id loads the existing record. Saving again must update that
        // row, keeping its name and kind, and must not add another.
        using (var card = new CustomerEditForm(saved.idNo, 2, false))
        {
            Assert.Equal(name, Field<TextBox>(card, "nameTextBox").Text);
            Field<TextBox>(card, "limitTextBox").Text = "2000";
            Call(card, "saveButton_Click", card, EventArgs.Empty);
        }
        Clss_Musteriler edited = data.GetCustomer(saved.idNo);
        Assert.Equal("2000", edited.limit);
        Assert.Equal(name, edited.adSoyad);
        Assert.Equal(2, edited.grupId);
    }

    [Fact]
    public void CardRefusesALimitThatIsNotAnAmount()
    {
        string name = "Limitsiz " + Guid.NewGuid().ToString("N").Substring(0, 8);
        using (var card = new CustomerEditForm(0, 2, false))
        {
            Field<TextBox>(card, "nameTextBox").Text = name;
            // A limit that does not parse as an amount is refused. The card shows its message in
            // infoLabel, and nothing with this name reaches the store.
            Field<TextBox>(card, "limitTextBox").Text = "çok";
            Call(card, "saveButton_Click", card, EventArgs.Empty);
            Assert.Equal("Limit bir tutar olmalıdır.", Field<Label>(card, "infoLabel").Text);
        }
        Assert.DoesNotContain(data.GetCustomers(2), c => c.adSoyad == name);
    }

    [Fact]
    public void ReadOnlyCardHandsBackTheCustomerFoundByTheSearchBox()
    {
        string name = "Seçilen " + Guid.NewGuid().ToString("N").Substring(0, 8);
        int id = Save(name, 2, "300");
        // A true third argument opens the card as a read-only picker. The name box is locked, and
        // the search box offers stored names through its autocomplete list.
        using (var picker = new CustomerEditForm(0, 2, true))
        {
            TextBox search = Field<TextBox>(picker, "searchTextBox");
            Assert.Contains(name, search.AutoCompleteCustomSource.Cast<string>());
            Assert.True(Field<TextBox>(picker, "nameTextBox").ReadOnly);

            // An exact stored name plus save hands back that record, with its id and limit, in
            // ChosenCustomer.
            search.Text = name;
            Call(picker, "saveButton_Click", picker, EventArgs.Empty);
            Assert.Equal(id, picker.ChosenCustomer.idNo);
            Assert.Equal("300", picker.ChosenCustomer.limit);
        }
    }

    [Fact]
    public void PickerClosedWithoutAChoiceHandsBackNull()
    {
        Save("Herhangi " + Guid.NewGuid().ToString("N").Substring(0, 8), 2);
        using (var picker = new CustomerEditForm(0, 2, true))
        {
            // With an empty search box, save finds no customer and leaves ChosenCustomer null.
            // Cancelling afterwards leaves it null too.
            Call(picker, "saveButton_Click", picker, EventArgs.Empty);
            Assert.Null(picker.ChosenCustomer);
            Field<Button>(picker, "cancelButton").PerformClick();
            Assert.Null(picker.ChosenCustomer);
        }
    }

    /// <summary>
    /// Counts Satislar rows over a separate connection to the database file. A test uses it to show
    /// that a refused operation booked no sale.
    /// </summary>
    private static long SalesCount()
    {
        using (var connection = new SQLiteConnection("Data Source=" + DatabaseService.DatabasePath))
        using (var command = new SQLiteCommand("SELECT COUNT(*) FROM Satislar", connection))
        {
            connection.Open();
            return (long)command.ExecuteScalar();
        }
    }

    [Fact]
    public void StaffPaymentStopsAtTheLicenceDateRule()
    {
        // A day two years back, as an OLE Automation number, goes through ReportViewer.hnq with
        // the value from StringDecoder.bcq. ShowError then stores it as the day the licence check
        // reads.
        double lapsed = DateTime.Today.AddYears(-2).ToOADate();
        data.ShowError(string.Empty, string.Empty, ReportViewer.hnq(lapsed.ToString(), StringDecoder.bcq(-1572167043)));
        long before = SalesCount();
        // Not disposed: the refused save closes its panel six seconds later on its own.
        var form = new PaymentForm(7, "Ali Veli", "1250", 2);
        Assert.Equal("Bütün Maaş Ödemesi", form.Text);
        Assert.Equal("Ali Veli", Field<TextBox>(form, "txtAdSoyad").Text);
        Assert.Equal("Ödenecek Miktar", Field<Label>(form, "label1").Text);

        // With the stored day two years old, the pay button is refused. The message names the day
        // one year after the stored one, that is one year ago, and the sales count stays
        // unchanged.
        Call(form, "button1_Click", form, EventArgs.Empty);

        string message = Field<Label>(form, "lblSatisBilgi").Text;
        Assert.StartsWith("Geçerli tarih", message);
        Assert.Contains(DateTime.FromOADate(lapsed).AddYears(1).Date.ToString(), message);
        Assert.Equal(before, SalesCount());
    }

    [Fact]
    public void ApplyBasketToSaleBooksTheRecordWithItsLines()
    {
        var record = new PaymentRecord();
        record.SetBaslik("Maaş Hareketi");
        record.SetTutar(42.5m);
        record.SetAciklama("Açıklama");
        // Two basket lines with quantities 2 and -1 are booked against the record with payment
        // type Banka.
        data.ApplyBasketToSale(new List<Clss_Sepet> { new Clss_Sepet { adet = 2 }, new Clss_Sepet { adet = -1 } }, record, "Banka");

        using (var connection = new SQLiteConnection("Data Source=" + DatabaseService.DatabasePath))
        {
            connection.Open();
            // Ordering by satisId descending and taking one row reads the sale just booked.
            using (var command = new SQLiteCommand("SELECT satisId, baslik, tutar, odemeTipi, aciklama FROM Satislar ORDER BY satisId DESC LIMIT 1", connection))
            using (var reader = command.ExecuteReader())
            {
                Assert.True(reader.Read());
                Assert.Equal("Maaş Hareketi", reader["baslik"]);
                Assert.Equal(42.5m, Convert.ToDecimal(reader["tutar"]));
                Assert.Equal("Banka", reader["odemeTipi"]);
                Assert.Equal("Açıklama", reader["aciklama"]);
                using (var lines = new SQLiteCommand("SELECT SUM(adet), COUNT(*) FROM SatisDetaylari WHERE satisId = @id", connection))
                {
                    lines.Parameters.AddWithValue("@id", reader["satisId"]);
                    using (var sum = lines.ExecuteReader())
                    {
                        sum.Read();
                        // 2 + (-1) = 1 over 2 lines. The negative quantity is stored as given, not
                        // dropped.
                        Assert.Equal(1m, Convert.ToDecimal(sum[0]));
                        Assert.Equal(2L, sum[1]);
                    }
                }
            }
        }
    }

    [Fact]
    public void InvoiceTracksEveryEditAndColoursTheDateBox()
    {
        using (var form = new InvoiceForm())
        {
            // isSaved is forced true first, so the false read below proves the edits cleared it.
            typeof(InvoiceForm).GetField("isSaved", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, true);
            Field<TextBox>(form, "txtFaturaNo").Text = "F-001";
            Field<TextBox>(form, "txtNot").Text = "Not";
            Field<TextBox>(form, "toplamTutar").Text = "125";

            // Each text box edit is mirrored into its private field: the invoice number, the note,
            // and the amount parsed as a decimal.
            Assert.False(Field<bool>(form, "isSaved"));
            Assert.Equal("F-001", Field<string>(form, "invoiceNo"));
            Assert.Equal("Not", Field<string>(form, "note"));
            Assert.Equal(125m, Field<decimal>(form, "currentAmount"));

            TextBox date = Field<TextBox>(form, "txtFaturaTarihi");
            Assert.Equal(Color.White, date.BackColor);
            // Disabling the date box switches its background from white to the system control
            // colour.
            date.Enabled = false;
            Assert.Equal(SystemColors.Control, date.BackColor);
        }
    }
}

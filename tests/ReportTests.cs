/*
 * Checks the report screens against the test database. Each test books its sales straight into
 * Satislar and SatisDetaylari through SQLite with Sale and Exec, opens a report form, and sets
 * that form's private controls by name through FormAccess's Field, Call and Click. It then
 * compares the listed rows and totals with sums worked out from the booked amounts. The
 * constructor runs TestDatabase.Use before it takes the data service, and it sets an admin session
 * user before any test body runs. Loads that return a Task are finished with Pump, and waits on
 * the form's own timers use PumpUntil.
 */
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarneVel;
using Xunit;
using static FormAccess;

public class ReportTests
{
    /// <summary>
    /// The constructor takes this service only after TestDatabase.Use, and every test uses it for
    /// seeding and reading back.
    /// </summary>
    private readonly IDataService data;
    /// <summary>
    /// The "N" format gives 32 hex digits with no hyphens, so this is six hex characters. The tag
    /// is added to names so each run's users, groups and products differ from those of other runs.
    /// </summary>
    private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 6);

    public ReportTests()
    {
        TestDatabase.Use();
        data = SessionStore.GetDataService();
        // Every test starts as this admin user. A test that needs another user books its sales
        // under that user's name and does not switch the session.
        SessionHolder.SetUser(new Clss_Kullanicilar { pageID = 1, kullaniciAdi = "admin", admin = 1, urunGirisi = 1, satisIslemi = 1 });
    }

    // ---- helpers ----

    /// <summary>Books a sale as the till does: the sale row, then its line (none when stokId is 0); returns its satisId.</summary>
    private long Sale(DateTime when, string user, decimal paid, string type = "Nakit", string title = null, int customer = 0, int stokId = 0, decimal discount = 0m, int lines = 1)
    {
        data.GetGroups();
        using (var connection = new SQLiteConnection("Data Source=" + DatabaseService.DatabasePath))
        {
            connection.Open();
            // tarih is stored as an OLE Automation date: the whole part counts days and the
            // fraction is the time of day. For example, AddHours(10.5) adds 0.4375. The values
            // bind in order to @a to @g through Exec.
            Exec(connection, "INSERT INTO Satislar (tarih, kullanici, baslik, odemeTipi, tutar, iskonto, musteriId) VALUES (@a, @b, @c, @d, @e, @f, @g)",
                when.ToOADate(), user, title, type, paid, discount, customer);
            // This is read on the same connection right after the insert, so it is the new sale's
            // rowid, which the detail lines below reference.
            long satisId = connection.LastInsertRowId;
            // No detail line is written when stokId is 0. Otherwise each of the lines rows holds
            // one unit priced at the gross amount paid + discount, so 115 paid with 10 discount
            // gives 125.
            for (int line = 0; stokId > 0 && line < lines; line++)
                Exec(connection, "INSERT INTO SatisDetaylari (satisId, stokId, urunAdi, adet, fiyat, tutar) VALUES (@a, @b, @c, 1, @d, @d)",
                    satisId, stokId, "Ürün " + stokId, paid + discount);
            return satisId;
        }
    }

    private static void Exec(SQLiteConnection connection, string sql, params object[] values)
    {
        using (var command = new SQLiteCommand(sql, connection))
        {
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@" + (char)('a' + i), values[i]);
            command.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Each call saves another product with the same tag-based name and barcode. It returns the id
    /// from SaveProduct, which Sale uses as stokId.
    /// </summary>
    private int Product(string group, int kdv = 0) => data.SaveProduct(new Clss_Urunler { urunAdi = "Ürün " + tag, barkodNo = "R" + tag, urunGrubu = group, kdv = kdv });

    private static BindingList<Clss_Raporlar> Rows(object form, string name) => Field<BindingList<Clss_Raporlar>>(form, name);

    /// <summary>
    /// Returns a shown ReportForm filtered to one day and a time range, with no user chosen and the
    /// debounce timer stopped. The caller runs LoadReportAsync itself.
    /// </summary>
    private static ReportForm ShowReport(DateTime day, string from, string to)
    {
        var form = new ReportForm();
        bool shown = false;
        form.Shown += (sender, e) => shown = true;
        form.Show();
        // Shown, the end of the form's own loading and the binding of the user list can finish in
        // any order, so the wait covers all three before any filter is set.
        PumpUntil(() => shown && !Field<bool>(form, "isLoading") && Field<ComboBox>(form, "userComboBox").DataSource != null);
        // The chained assignment gives both pickers the same value, so the range covers just that
        // day.
        Field<DateTimePicker>(form, "startDatePicker").Value = Field<DateTimePicker>(form, "endDatePicker").Value = day;
        // The user list may arrive after Shown's reset, which then leaves its first user chosen.
        Field<ComboBox>(form, "userComboBox").SelectedIndex = -1;
        Field<ComboBox>(form, "startTimeComboBox").Text = from;
        Field<ComboBox>(form, "endTimeComboBox").Text = to;
        // The test loads by itself; the debounce these changes started would load too.
        Field<Timer>(form, "filterTimer").Stop();
        return form;
    }

    // ---- jobs ----

    [Fact]
    public void SalesReportShowsTheTimeRangeFilteredByUserCategoryAndKind()
    {
        // Four sales are booked: 10 at 09:00 with a fruit line, 7 at 10:30 by the new user, 4 of
        // type Banka with a title at 10:00, and 5 at 11:01 with a fruit line. For 09:00–11:00 the
        // test expects only 10 and 7. The 11:01 sale is past the end, and the Banka sale is
        // expected to stay out even though it falls inside the range.
        DateTime day = new DateTime(2001, 2, 3);
        var user = new Clss_Kullanicilar { kullaniciAdi = "kasa" + tag, sifre = "1", statu = 1 };
        data.SaveUser(user);
        // The user's pageID is read back by name from GetUsers, because the user combo's
        // SelectedValue is matched against pageID.
        int pageID = data.GetUsers().Single(u => u.kullaniciAdi == user.kullaniciAdi).pageID;
        TestDatabase.AddGroup("Kategori", "Meyve" + tag);
        int fruit = Product("Meyve" + tag);
        Sale(day.AddHours(9), "admin", 10m, stokId: fruit);
        Sale(day.AddHours(10.5), user.kullaniciAdi, 7m);
        Sale(day.AddHours(10), "admin", 4m, "Banka", "Maaş Hareketi");
        Sale(day.AddHours(11.01), "admin", 5m, stokId: fruit);
        using (ReportForm form = ShowReport(day, "09:00", "11:00"))
        {
            Pump((Task)Call(form, "LoadReportAsync"));
            Assert.Equal(new[] { 10m, 7m }, Rows(form, "reportBinding").Select(r => r.tutar));
            // The total is 10 + 7 = 17, in n2 format in the current culture.
            Assert.Equal((17m).ToString("n2"), Field<TextBox>(form, "textBox3").Text);

            // Choosing the new user leaves only its 7 sale.
            Field<ComboBox>(form, "userComboBox").SelectedValue = pageID;
            Pump((Task)Call(form, "LoadReportAsync"));
            Assert.Equal(new[] { 7m }, Rows(form, "reportBinding").Select(r => r.tutar));

            Field<ComboBox>(form, "userComboBox").SelectedIndex = -1;
            // With the user cleared again, the category filter keeps only the 10 sale. The 7 sale
            // has no line, and the other fruit sale falls outside the time range.
            Field<ComboBox>(form, "categoryComboBox").Text = "Meyve" + tag;
            Pump((Task)Call(form, "LoadReportAsync"));
            Assert.Equal(new[] { 10m }, Rows(form, "reportBinding").Select(r => r.tutar));

            Field<RadioButton>(form, "productEntryRadioButton").Checked = true;
            // The click returns no task to pump, so the test waits until the list empties. It
            // expects none of the seeded sales under the product entry kind.
            Click(form, "button1");
            PumpUntil(() => Rows(form, "reportBinding").Count == 0);
        }
    }

    [Fact]
    public void ListScreenReloadsOnItsTimer()
    {
        DateTime day = new DateTime(2001, 3, 4);
        Sale(day.AddHours(9), "admin", 3m);
        // One picker is passed as both the start and the end, so the form's range is that single
        // day, with every text filter empty and no starting rows.
        var picker = new DateTimePicker { Value = day };
        using (var form = new ReportListForm(picker, picker, data.GetUsers(), data.GetGroups(), "", "", "", "", new System.Collections.Generic.List<Clss_Raporlar>()))
        {
            form.Show();
            PumpUntil(() => Rows(form, "reportBinding").Count == 1);
            // This sale is added after the form is open. The count reaching 2 with no call from
            // the test shows the form reloading by itself.
            Sale(day.AddHours(15), "admin", 4m);
            PumpUntil(() => Rows(form, "reportBinding").Count == 2);
        }
    }

    [Fact]
    public void TypeAccountAndMovementReportsListTheirRows()
    {
        // Books a 20 sale for a customer, 50 Lin, 30 Lout and 15 Cin titled Kasa, and an 8 sale
        // with two detail lines.
        DateTime day = new DateTime(2001, 4, 5);
        int customer = data.SaveCustomer(new Clss_Musteriler { grupId = 2, adSoyad = "Müşteri " + tag });
        Sale(day.AddHours(9), "admin", 20m, customer: customer, stokId: Product(""));
        Sale(day.AddHours(10), "admin", 50m, "Lin", "Kasa");
        Sale(day.AddHours(11), "admin", 30m, "Lout", "Kasa");
        Sale(day.AddHours(12), "admin", 15m, "Cin", "Kasa");
        Sale(day.AddHours(13), "admin", 8m, stokId: Product(""), lines: 2);

        using (var form = new ReportTypesForm("Satış"))
        {
            Field<DateTimePicker>(form, "dateTimePicker1").Value = day;
            Click(form, "button1");
            // The day holds two sales of the default Nakit type, and one of them has two detail
            // lines. The type report is expected to read 2.
            Assert.Equal("2", Field<TextBox>(form, "textBox1").Text);
        }
        using (var form = new AccountReportForm("Müşteri"))
        {
            form.Show();
            Field<ComboBox>(form, "comboBox1").SelectedValue = customer;
            Field<DateTimePicker>(form, "dateTimePicker1").Value = day;
            Click(form, "button1");
            // Only the 20 sale carries this customer's id.
            Assert.Equal(new[] { 20m }, Rows(form, "reportBindingList").Select(r => r.tutar));
        }
        using (var form = new MovementReportForm())
        {
            Field<DateTimePicker>(form, "startDatePicker").Value = Field<DateTimePicker>(form, "endDatePicker").Value = day;
            Click(form, "listButton");
            Assert.Equal(3, Rows(form, "movementRows").Count);
            // The three Kasa movements give a balance of 50 − 30 + 15 = 35.
            Assert.Equal((35m).ToString("n2"), Field<TextBox>(form, "balanceTextBox").Text);
        }
    }

    [Fact]
    public void ReportFileFromTheOptionsPreparesThroughTheStandIn()
    {
        // Writes a minimal report file into the Raporlar folder under the data folder, so the
        // options list has an entry named after this test.
        string folder = Directory.CreateDirectory(Path.Combine(DataFolder.Get(), "Raporlar")).FullName;
        File.WriteAllText(Path.Combine(folder, "Satis" + tag + ".frx"), "<Report />");
        using (var options = new ReportOptionsForm())
        {
            ComboBox list = Field<ComboBox>(options, "reportComboBox");
            // Selects the entry whose text equals the file name without its extension. If no entry
            // matches, IndexOf gives −1 and the selection is cleared.
            list.SelectedIndex = list.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("Satis" + tag);
            // The path passed in is whatever filePathTextBox holds after the selection above.
            using (var form = new ReportFileForm(0, "Satis" + tag, Field<TextBox>(options, "filePathTextBox").Text, 1, "Rapor"))
            {
                Click(form, "button1");
                Assert.Equal("Rapor hazırlandı", Field<Label>(form, "label2").Text);
            }
        }
    }

    [Fact]
    public void RecordNetFollowsDiscountAndTaxAndSaves()
    {
        // The product has kdv 25. With 115 paid and 10 discount, its detail line is priced at 125.
        DateTime day = new DateTime(2001, 5, 6);
        long satisId = Sale(day.AddHours(9), "admin", 115m, stokId: Product("", 25), discount: 10m);
        // The range runs from the day to the next day as OLE dates, with the four text filters
        // empty. Single asserts that exactly one row carries this satisId.
        Clss_Raporlar row = data.GetReports(day.ToOADate(), day.AddDays(1).ToOADate(), "", "", "", "", satisId.ToString()).Single();
        using (var form = new ReportFilterForm(row))
        {
            // 125 less 10 discount less the 25 of tax that 125 holds at 25 %.
            Assert.Equal((90m).ToString("n2"), Field<TextBox>(form, "netTextBox").Text);
            // With discount 5 and tax 20, the expected net is 100, which matches 125 − 5 − 20.
            Field<TextBox>(form, "discountTextBox").Text = "5";
            Field<TextBox>(form, "taxTextBox").Text = "20";
            Assert.Equal((100m).ToString("n2"), Field<TextBox>(form, "netTextBox").Text);
            Click(form, "saveButton");
        }
        // Reading the sale back shows that Save wrote the new discount of 5.
        Assert.Equal(5m, data.GetReports(day.ToOADate(), day.AddDays(1).ToOADate(), "", "", "", "", satisId.ToString()).Single().iskonto);
        using (var form = new SaleDetailForm())
        {
            Field<DateTimePicker>(form, "dateTimePicker1").Value = day;
            Field<TextBox>(form, "textBox1").Text = satisId.ToString();
            Click(form, "button1");
            // The detail form's figure of 120 equals the 125 line total less the saved discount of
            // 5.
            Assert.Equal((120m).ToString("n2"), Field<TextBox>(form, "textBox4").Text);
        }
    }

    // ---- rules ----

    [Fact]
    public void StaleLoadDropsItsRows()
    {
        // The 9:00 sale of 8 fits the first range of 00:00–23:59, so the first load shows it.
        DateTime day = new DateTime(2001, 6, 7);
        Sale(day.AddHours(9), "admin", 8m);
        using (ReportForm form = ShowReport(day, "00:00", "23:59"))
        {
            Pump((Task)Call(form, "LoadReportAsync"));
            // An end of 08:00 leaves out the 9:00 sale, so a load under this filter that was
            // applied would empty the list. That makes a dropped result visible.
            Field<ComboBox>(form, "endTimeComboBox").Text = "08:00";
            Field<Timer>(form, "filterTimer").Stop();
            Task load;
            // The database is held while the load fetches, so a newer load begins before it ends.
            using (var holder = new SQLiteConnection("Data Source=" + DatabaseService.DatabasePath))
            {
                holder.Open();
                // SQLite's exclusive lock on this second connection keeps other connections from
                // reading until COMMIT.
                new SQLiteCommand("BEGIN EXCLUSIVE", holder).ExecuteNonQuery();
                load = (Task)Call(form, "LoadReportAsync");
                FieldInfo version = typeof(ReportForm).GetField("loadVersion", BindingFlags.Instance | BindingFlags.NonPublic);
                // The form's loadVersion is raised by one while the first load is still waiting on
                // the lock.
                version.SetValue(form, (int)version.GetValue(form) + 1);
                // COMMIT releases the lock so the waiting load can finish.
                new SQLiteCommand("COMMIT", holder).ExecuteNonQuery();
            }
            Pump(load);
            // The list still holds the earlier 8 row, so the load that finished after loadVersion
            // moved on did not replace the rows.
            Assert.Equal(new[] { 8m }, Rows(form, "reportBinding").Select(r => r.tutar));
        }
    }
}

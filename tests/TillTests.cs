/*
 * Drives the till against the test database: opening it from the main window, ringing up by
 * barcode, the payment buttons, credit sales, the card terminal's answers, a scale on a
 * pseudo-terminal, the shared customer display and the keypad dialog. Each test saves tagged
 * products, opens a till and waits until it has loaded its data, then invokes handlers or clicks
 * buttons and checks the cart and the rows stored in Satislar. Sales are booked in the background,
 * so checks on stored rows pump messages until the new sale appears. Settings changed by a test
 * are put back in its finally block, before or after the till closes.
 */
using System;
using System.Data.SQLite;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using GarneVel;
using Xunit;
using static FormAccess;

/// <summary>
/// The till: opening it, ringing up by barcode, the payment buttons, the card terminal's answers,
/// the scale, the customer display and the keypad.
/// </summary>
public class TillTests
{
    private readonly IDataService data;
    /// <summary>
    /// Six upper-case hex digits from a new GUID; each barcode is this tag plus a suffix, so
    /// products of different tests never collide.
    /// </summary>
    private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant();

    public TillTests()
    {
        // The environment variables are set before the data service is fetched, and the session
        // user is the administrator "admin".
        TestDatabase.Use();
        data = SessionStore.GetDataService();
        SessionHolder.SetUser(new Clss_Kullanicilar { kullaniciAdi = "admin", admin = 1 });
    }

    private string Product(string suffix, decimal price, string unit = "ADET")
    {
        // The barcode is the tag plus the suffix and is what the method returns; the unit defaults
        // to "ADET", and the scale test passes "Kg".
        data.SaveProduct(new Clss_Urunler { barkodNo = tag + suffix, urunAdi = "Ürün " + tag + suffix, satisFiyati1 = price, olcuBirimi = unit });
        return tag + suffix;
    }

    private static SalesForm Open()
    {
        var till = new SalesForm();
        till.Show();
        // A till that is shown but not yet loaded would refuse scans, so messages are pumped until
        // its dataLoaded field is true.
        PumpUntil(() => Field<bool>(till, "dataLoaded"));
        return till;
    }

    private static void Scan(SalesForm till, string barcode)
    {
        Field<TextBox>(till, "barcodeTextBox").Text = barcode;
        // Sets the barcode text, then calls the private key-down handler with Enter by reflection,
        // as the scanner's final key would.
        till.GetType().GetMethod("BarcodeTextBox_KeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
            .Invoke(till, new object[] { till, new KeyEventArgs(Keys.Enter) });
    }

    private static object Scalar(string sql)
    {
        // It may read while the till books a sale in the background, so it waits for that write.
        using (var connection = new SQLiteConnection("Data Source=" + DatabaseService.DatabasePath + ";BusyTimeout=5000"))
        using (var command = new SQLiteCommand(sql, connection))
        {
            connection.Open();
            return command.ExecuteScalar();
        }
    }

    /// <summary>
    /// IFNULL turns the MAX of an empty table into 0, so a "before" value exists even before the
    /// first sale.
    /// </summary>
    private static long LastSale() => Convert.ToInt64(Scalar("SELECT IFNULL(MAX(satisId), 0) FROM Satislar"));

    private static void Settings(Action<Clss_UygulamaAyarlari> change)
    {
        // Read, change and write back the stored settings; tests that change a value restore it in
        // finally.
        Clss_UygulamaAyarlari settings = AppPaths.Oku();
        change(settings);
        AppPaths.Kaydet(settings);
    }

    [Fact]
    public void TillOpensFromTheMainWindowAndRingsUpByBarcode()
    {
        string bread = Product("E", 12.5m), cheese = Product("P", 80m);
        using (var main = new MainForm())
        {
            // The toolbar button opens the till, which is then found among the open forms; Single
            // fails if another till was left open.
            Field<ToolStripButton>(main, "toolButton1").PerformClick();
            SalesForm till = Application.OpenForms.OfType<SalesForm>().Single();
            try
            {
                PumpUntil(() => Field<bool>(till, "dataLoaded"));
                // textBox1 holds the quantity for the next scan: bread gets 2 and cheese 1, the
                // total is 2 × 12.5 + 80 = 105, and the field goes back to "1".
                Field<TextBox>(till, "textBox1").Text = "2";
                Scan(till, bread);
                // The cheese is scanned in lower case and still found, so the barcode lookup
                // ignores case.
                Scan(till, cheese.ToLowerInvariant());
                var cart = Field<System.ComponentModel.BindingList<Clss_Sepet>>(till, "cartItems");
                Assert.Equal(new[] { 2m, 1m }, cart.Select(a => a.adet));
                Assert.Equal(2, Field<DataGridView>(till, "cartGrid").Rows.Count);
                Assert.Equal(105m, Convert.ToDecimal(Field<TextBox>(till, "totalTextBox").Text));
                Assert.Equal("1", Field<TextBox>(till, "textBox1").Text);
            }
            finally
            {
                till.Close();
            }
        }
    }

    [Fact]
    public void UnknownBarcodeIsRefused()
    {
        SalesForm till = Open();
        try
        {
            Scan(till, tag + "YOK");
            Assert.Empty(Field<System.ComponentModel.BindingList<Clss_Sepet>>(till, "cartItems"));
            // The unknown barcode leaves the cart empty and is named in the visible message panel.
            Assert.True(Field<Panel>(till, "messagePanel").Visible);
            Assert.Contains(tag + "YOK", Field<Label>(till, "messageLabel").Text);
        }
        finally
        {
            till.Close();
        }
    }

    [Fact]
    public void EachPaymentButtonBooksTheCartAsASaleUnderItsType()
    {
        string item = Product("O", 25m);
        SalesForm till = Open();
        try
        {
            // Each button is paired by index with the ratio column it fills: button3 with
            // birinciOran, button4 with ikinciOran, button6 with dorduncuOran.
            string[] buttons = { "button3", "button4", "button6" };
            for (int i = 0; i < buttons.Length; i++)
            {
                long before = LastSale();
                Scan(till, item);
                Click(till, buttons[i]);
                // The wait needs both a new sale and an emptied cart, since booking runs in the
                // background after the click.
                PumpUntil(() => LastSale() > before && Field<System.ComponentModel.BindingList<Clss_Sepet>>(till, "cartItems").Count == 0);
                string[] ratios = { "birinciOran", "ikinciOran", "dorduncuOran" };
                // The whole 25 is booked under one type, so that button's ratio column holds 1.
                Assert.Equal(1m, Convert.ToDecimal(Scalar("SELECT " + ratios[i] + " FROM Satislar WHERE satisId = " + LastSale())));
                Assert.Equal(25m, Convert.ToDecimal(Scalar("SELECT tutar FROM Satislar WHERE satisId = " + LastSale())));
                Assert.Equal(item, Scalar("SELECT barkodNo FROM SatisDetaylari WHERE satisId = " + LastSale()));
            }
            // "Rapor Türleri" lists each of them under the kind "Satış", with its payment type.
            using (var report = new ReportTypesForm("Satış"))
            {
                Click(report, "button1");
                // After button1 loads the report, the three sales of the item show three distinct
                // payment types.
                Assert.Equal(3, Field<System.Collections.Generic.List<Clss_Raporlar>>(report, "raporlar").Where(r => r.barkodNo == item).Select(r => r.odemeTipi).Distinct().Count());
            }
        }
        finally
        {
            till.Close();
        }
    }

    [Fact]
    public void EmptyCartIsNotBooked()
    {
        SalesForm till = Open();
        try
        {
            long before = LastSale();
            // Neither payment button books anything with an empty cart; one DoEvents gives any
            // queued work a chance to run before the check.
            Click(till, "button3");
            Click(till, "button8");
            Application.DoEvents();
            Assert.Equal(before, LastSale());
        }
        finally
        {
            till.Close();
        }
    }

    [Fact]
    public void SaleBelowTheCreditLimitGoesOnTheCustomersAccount()
    {
        string item = Product("H", 100m);
        // A customer with a limit of 500 is set into the till's private field, so the 100 sale
        // stays under the limit.
        int id = data.SaveCustomer(new Clss_Musteriler { adSoyad = "Veresiye " + tag, grupId = 2, limit = "500" });
        SalesForm till = Open();
        try
        {
            typeof(SalesForm).GetField("customer", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(till, data.GetCustomer(id));
            Scan(till, item);
            Click(till, "button8");
            // The sale raises the customer's debt to 100 and stores the customer id; afterwards
            // the till's customer field goes back to one with idNo 0.
            PumpUntil(() => data.GetCustomer(id).toplamBorcu == 100m);
            Assert.Equal(id, Convert.ToInt32(Scalar("SELECT musteriId FROM Satislar WHERE satisId = " + LastSale())));
            PumpUntil(() => Field<Clss_Musteriler>(till, "customer").idNo == 0);
        }
        finally
        {
            till.Close();
        }
    }

    [Fact]
    public void TerminalModeIsRefusedWithoutAStoredLicenceDate()
    {
        string item = Product("K", 10m);
        SalesForm till = Open();
        try
        {
            // With BaglantiTuru set to 1 the payment button must wait for a terminal; the stored
            // settings get 0 back in finally.
            Settings(s => s.BaglantiTuru = 1);
            long before = LastSale();
            Scan(till, item);
            Click(till, "button3");
            // The refusal is seen as this text in the message label; no sale and no OdemeIstekleri
            // row are written, and the cart keeps its item.
            PumpUntil(() => Field<Label>(till, "messageLabel").Text.Contains("-1572198723"));
            Assert.Equal(before, LastSale());
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM OdemeIstekleri")));
            Assert.Single(Field<System.ComponentModel.BindingList<Clss_Sepet>>(till, "cartItems"));
        }
        finally
        {
            Settings(s => s.BaglantiTuru = 0);
            till.Close();
        }
    }

    private static void Answer(int state, string message)
    {
        // Inserts an OdemeIstekleri row with the given durum and mesaj, standing for the
        // terminal's answer that the timer tick reads.
        using (var connection = new SQLiteConnection("Data Source=" + DatabaseService.DatabasePath))
        using (var command = new SQLiteCommand("INSERT INTO OdemeIstekleri (satisId, tutar, durum, mesaj, tarih) VALUES (0, 10, @durum, @mesaj, 0)", connection))
        {
            connection.Open();
            command.Parameters.AddWithValue("@durum", state);
            command.Parameters.AddWithValue("@mesaj", message);
            command.ExecuteNonQuery();
        }
    }

    [Fact]
    public void TerminalAnswersAreReadOnEachTick()
    {
        string item = Product("T", 10m);
        SalesForm till = Open();
        try
        {
            var timer = Field<Timer>(till, "paymentTimer");
            var device = Field<Label>(till, "deviceMessageLabel");
            Scan(till, item);
            Answer(8, "Kart bekleniyor " + tag);
            // Durum 8 shows its message and leaves the timer running; durum 2 shows its message
            // and stops the timer.
            timer.Start();
            Call(till, "PaymentStatusTimer_Tick", till, EventArgs.Empty);
            Assert.Equal("Kart bekleniyor " + tag, device.Text);
            Assert.True(timer.Enabled);

            Answer(2, "Reddedildi " + tag);
            Call(till, "PaymentStatusTimer_Tick", till, EventArgs.Empty);
            Assert.Equal("Reddedildi " + tag, device.Text);
            Assert.False(timer.Enabled);

            long before = LastSale();
            // The pending payment name and first ratio are set by reflection as a payment button
            // would; durum 1 then books the sale as "kart" and clears the name.
            typeof(SalesForm).GetField("pendingPaymentName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(till, "kart");
            typeof(SalesForm).GetField("pendingFirstRatio", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(till, 1m);
            Answer(1, "Onaylandı");
            Call(till, "PaymentStatusTimer_Tick", till, EventArgs.Empty);
            PumpUntil(() => LastSale() > before && Field<string>(till, "pendingPaymentName") == string.Empty);
            Assert.Equal("kart", Scalar("SELECT odemeTipi FROM Satislar WHERE satisId = " + LastSale()));
        }
        finally
        {
            till.Close();
        }
    }

    /// <summary>
    /// libc calls for a pseudo-terminal: the master end is written here, and the slave path from
    /// ptsname becomes the scale's port.
    /// </summary>
    [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
    [DllImport("libc")] private static extern int grantpt(int fd);
    [DllImport("libc")] private static extern int unlockpt(int fd);
    [DllImport("libc")] private static extern IntPtr ptsname(int fd);
    [DllImport("libc")] private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
    [DllImport("libc")] private static extern int close(int fd);

    [Fact]
    public void ScaleReportsChangedWeightsAndAWeighedProductTakesTheWeight()
    {
        string apples = Product("A", 20m, "Kg");
        int master = posix_openpt(2 | 0x100);
        Assert.True(master >= 0);
        // grantpt and unlockpt must run before the slave end can be opened by the scale.
        grantpt(master);
        unlockpt(master);
        string port = Marshal.PtrToStringAnsi(ptsname(master));
        Settings(s => s.TeraziPortu = port);
        SalesForm till = Open();
        try
        {
            var weight = Field<Label>(till, "indicatorLabel");
            int reports = 0;
            weight.TextChanged += (s, e) => reports++;
            PumpUntil(() => StateHolder.GetScale() != null && StateHolder.GetScale().EnsureOpen());
            // The same weight twice, then a new one; with 450 ms and a pump between lines, the
            // label changes only twice, so repeated weights are not reported again.
            foreach (string line in new[] { "ST,GS,+1.250kg\n", "ST,GS,+1.250kg\n", "ST,GS,+0.750kg\n" })
            {
                byte[] bytes = Encoding.ASCII.GetBytes(line);
                write(master, bytes, (IntPtr)bytes.Length);
                System.Threading.Thread.Sleep(450);
                Application.DoEvents();
            }
            PumpUntil(() => weight.Text.Contains("0") && weight.Text.Contains("750"));
            Assert.Equal(2, reports);
            Scan(till, apples);
            // A "Kg" product scanned while the scale shows 0.750 enters the cart with quantity
            // 0.75.
            Assert.Equal(0.75m, Field<System.ComponentModel.BindingList<Clss_Sepet>>(till, "cartItems").Single().adet);
        }
        finally
        {
            till.Close();
            Settings(s => s.TeraziPortu = string.Empty);
            StateHolder.GetScale();
            close(master);
        }
    }

    [Fact]
    public void SecondTillTakesOverTheCartDisplayWhenTheFirstCloses()
    {
        SalesForm first = Open(), second = Open();
        var display = new CartForm();
        try
        {
            Call(first, "ShowCartOnDisplay");
            // The display's owner follows the first till, passes to the second when the first
            // closes, is 0 once both are closed, and the instance is gone after Dispose.
            Assert.Equal(Field<int>(first, "formId"), display.GetOwnerFormId());
            first.Close();
            Assert.Equal(Field<int>(second, "formId"), display.GetOwnerFormId());
            second.Close();
            Assert.Equal(0, display.GetOwnerFormId());
        }
        finally
        {
            display.Dispose();
        }
        Assert.Null(CartForm.Instance);
    }

    [Fact]
    public void KeypadGivesTheChangeForTheTotal()
    {
        using (var keypad = new KeypadAmountDialog(120m))
        {
            keypad.Show();
            Field<Button>(keypad, "keyButton05").PerformClick();
            Field<Button>(keypad, "keyButton10").PerformClick();
            // OK stays disabled after the first two keys and is enabled once the entered amount
            // reaches 150 against a total of 120.
            Assert.False(Field<Button>(keypad, "okButton").Enabled);
            Field<Button>(keypad, "keyButton19").PerformClick();
            Assert.Equal(150m, Field<decimal>(keypad, "_enteredAmount"));
            Assert.True(Field<Button>(keypad, "okButton").Enabled);
            keypad.Close();
        }
    }
}

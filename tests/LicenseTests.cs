/*
 * Drives the licence state through its stored day and key, the activation request, the update
 * check, the key entry form and the main window's startup check. Each runs against the test
 * database.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarneVel;
using Xunit;
using static FormAccess;

public class LicenseTests
{
    /// <summary>
    /// A GUID-shaped key, and the tests expect requests made with it to be refused.
    /// </summary>
    private const string Key = "6f1c2a4e-0b7d-4c1e-9a53-2d8e7f640b11";

    public LicenseTests()
    {
        TestDatabase.Use();
    }

    /// <summary>
    /// Stores a day as the licence day: its OLE Automation number goes through ReportViewer.hnq
    /// with the StringDecoder.bcq value and is saved through ShowError.
    /// </summary>
    private static void StoreDay(DateTime day)
        => SessionStore.GetDataService().ShowError(string.Empty, string.Empty, ReportViewer.hnq(day.ToOADate().ToString(), StringDecoder.bcq(-1572167043)));

    [Fact]
    public void StoredLapsedDayIsReadBackAndLeavesTheLicenceRefused()
    {
        // A day one year and three days back reads back unchanged. It leaves activation invalid,
        // the rule check false and limited mode on.
        DateTime lapsed = DateTime.Today.AddYears(-1).AddDays(-3);
        StoreDay(lapsed);
        Assert.Equal(lapsed.ToOADate(), CounterState.hqd());
        ActivationState.eob();
        Assert.False(ActivationState.Valid);
        Assert.False(LicenseChecker.AddRule());
        Assert.True(Translator.IsLimitedMode());
    }

    [Fact]
    public void EmptyKeyIsRefusedBeforeAnyRequest()
    {
        // An empty key fails before any request. Activation stays off and the log holds the
        // expected message.
        Pump(UpdateChecker.rm("13", string.Empty, false));
        Assert.False(UpdateChecker.hdu());
        Assert.Contains(StringDecoder.bcq(-1572221382), UpdateChecker.Log);
    }

    [Fact]
    public void RefusedRequestLeavesTheLicenceLapsedAndTheKeyStored()
    {
        // Clearing the stored text resets the day to 0. A refused activation still stores the key
        // and sets a day, yet the later check finds the licence invalid.
        SessionStore.GetDataService().ShowError(string.Empty, string.Empty, string.Empty);
        Assert.Equal(0, CounterState.hqd());
        Pump(UpdateChecker.ActivateAsync("1", Key, false));
        Assert.False(UpdateChecker.IsActivated());
        Assert.Contains(StringDecoder.bcq(-1572221206), UpdateChecker.Log);
        Assert.Equal(Key, UpdateChecker.rn());
        Assert.NotEqual(0, CounterState.hqd());
        ActivationState.Check();
        Assert.False(ActivationState.Valid);
    }

    [Fact]
    public void UpdateCheckReportsItsFailure()
    {
        Task check = UpdateChecker2.hqo(Key);
        Assert.Throws<InvalidOperationException>(() => Pump(check));
    }

    [Fact]
    public void GuidKeyIsStoredAndEndsRefused()
    {
        // Not in a using block: saving closes and disposes the form by itself, and the pump waits
        // for that.
        var form = new KeyEntryForm();
        Field<TextBox>(form, "txtanahtar").Text = Key;
        Click(form, "btnkaydet");
        PumpUntil(() => form.IsDisposed);
        Assert.True(form.IsDisposed);
        Assert.Equal(Key, UpdateChecker.rn());
        Assert.False(UpdateChecker.hdu());
    }

    [Fact]
    public void StartupCheckOpensTheLicenceScreenWithTheRefusedState()
    {
        // Any licence screen left open by an earlier test is disposed first, so Single finds only
        // the one this startup check opens.
        StoreDay(DateTime.Today.AddYears(-2));
        foreach (ActivationForm open in Application.OpenForms.OfType<ActivationForm>().ToList())
            open.Dispose();
        using (var main = new MainForm())
        {
            Call(main, "CheckSessionAsync");
            PumpUntil(() => Application.OpenForms.OfType<ActivationForm>().Any());
            ActivationForm licence = Application.OpenForms.OfType<ActivationForm>().Single();
            Assert.StartsWith("Etkin değil", Field<Label>(licence, "statusLabel").Text);
            Assert.Equal("-", Field<Label>(licence, "expiryLabel").Text);
            licence.Dispose();
        }
    }
}

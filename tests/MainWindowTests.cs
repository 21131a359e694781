/*
 * Tests pieces of the main window: user rights and menu visibility, the network time check, the
 * once-a-day prompt, dated archiving, the paired input boxes, the hourly reminder timer and the
 * language screen. The constructor logs in an administrator, and a test may replace that user.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarneVel;
using Xunit;
using static FormAccess;

public class MainWindowTests
{
    public MainWindowTests()
    {
        TestDatabase.Use();
        SessionHolder.SetUser(new Clss_Kullanicilar { kullaniciAdi = "admin", admin = 1 });
    }

    [Fact]
    public void StartupGivesALimitedUserOnlyTheirButtons()
    {
        // A user with only satisIslemi keeps toolButton1. The user loses toolButton3, the admin
        // menu item, the admin drop-down and the archive prompt.
        SessionHolder.SetUser(new Clss_Kullanicilar { kullaniciAdi = "kasa", satisIslemi = 1 });
        using (var main = new MainForm())
        {
            Call(main, "ApplyUserRights");
            Call(main, "SetAdminItemsVisibility");
            Call(main, "SetAdminMenuVisibility");
            Assert.True(Field<ToolStripButton>(main, "toolButton1").Enabled);
            Assert.False(Field<ToolStripButton>(main, "toolButton3").Enabled);
            Assert.False(Field<ToolStripMenuItem>(main, "menuItem7").Visible);
            Assert.False(Field<ToolStripDropDownButton>(main, "adminDropDownButton").Visible);
            Assert.False((bool)Call(main, "CanShowArchivePrompt"));
        }
    }

    [Fact]
    public void NetworkTimeRefusesAClockThatIsOffAndPassesWithoutNetwork()
    {
        // gdi compares the clock with the given network time. Ten minutes off passes. Two hours
        // off fails with a message containing 120. A null network time passes.
        Assert.True(NetworkTimeHelper.gdi(null, null, 2, 5, 30, DateTime.UtcNow.AddMinutes(10)).elj());
        DocumentState off = NetworkTimeHelper.gdi(null, null, 2, 5, 30, DateTime.UtcNow.AddHours(2));
        Assert.False(off.elj());
        Assert.Contains("120", off.hql());
        Assert.True(NetworkTimeHelper.gdi(null, null, 2, 5, 30, null).elj());
    }

    [Fact]
    public void PromptShownTodayOrOptedOutIsNotShownAgain()
    {
        using (var main = new MainForm())
        {
            // A prompt already shown today, or one that is disabled, leaves ShownCount unchanged
            // after a startup run. The toolbar ends up enabled.
            AppConfig.SavePromptState(new PromptState { LastShownDate = DateTime.Today, ShownCount = 3 });
            Pump((Task)Call(main, "RunStartupAsync"));
            PromptState state = AppConfig.LoadPromptState();
            Assert.Equal(3, state.ShownCount);

            AppConfig.SavePromptState(new PromptState { Disabled = true, LastShownDate = DateTime.Today.AddDays(-1), ShownCount = 4 });
            Pump((Task)Call(main, "RunStartupAsync"));
            state = AppConfig.LoadPromptState();
            Assert.Equal(4, state.ShownCount);
            Assert.True(Field<ToolStrip>(main, "mainToolStrip").Enabled);
        }
    }

    [Fact]
    public void ArchiveKeepsADatedCopyOfTheData()
    {
        // The archive is a non-empty copy beside the database file, named arsiv- plus the date in
        // yyyyMMdd form.
        SessionStore.GetDataService().ArchiveByDate(new DateTime(2026, 1, 31));
        string archive = Path.Combine(Path.GetDirectoryName(DatabaseService.DatabasePath), "arsiv-20260131.db");
        Assert.True(File.Exists(archive));
        Assert.True(new FileInfo(archive).Length > 0);
    }

    [Fact]
    public void InputBoxesShowTheValueReadBack()
    {
        using (var main = new MainForm())
        {
            // The result box turns the first box's text back using the second box's text. It shows
            // the original value only when the second text matches the one given to hnq.
            Field<TextBox>(main, "firstInputTextBox").Text = ReportViewer.hnq("45000.5", "anahtar");
            Field<TextBox>(main, "secondInputTextBox").Text = "anahtar";
            Assert.Equal("45000.5", Field<TextBox>(main, "resultTextBox").Text);
            Field<TextBox>(main, "secondInputTextBox").Text = "baska";
            Assert.NotEqual("45000.5", Field<TextBox>(main, "resultTextBox").Text);
        }
    }

    [Fact]
    public void ReminderTickRepeatsHourly()
    {
        using (var main = new MainForm())
        {
            var timer = Field<System.Windows.Forms.Timer>(main, "reminderTimer");
            // OnTick is invoked through reflection to fire one tick without waiting. The loop then
            // pumps for up to five seconds until the interval becomes 3600000 ms, one hour.
            typeof(System.Windows.Forms.Timer).GetMethod("OnTick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(timer, new object[] { EventArgs.Empty });
            for (int i = 0; i < 50 && timer.Interval != 3600000; i++)
            {
                Thread.Sleep(100);
                Application.DoEvents();
            }
            Assert.Equal(3600000, timer.Interval);
            timer.Stop();
        }
    }

    [Fact]
    public void MenuOpensTheLanguageScreenWhichKeepsTheChoice()
    {
        FromMainWindow<LanguageSelectForm>("toolButton13", form =>
        {
            try
            {
                Field<RadioButton>(form, "radioButton3").Checked = true;
                Click(form, "button1");
                Assert.Equal("radioButton3", ControlNames.GetLanguage());
                using (var again = new LanguageSelectForm())
                    Assert.True(Field<RadioButton>(again, "radioButton3").Checked);
            }
            finally
            {
                // The language choice persists in settings, so the finally block sets it back to
                // radioButton7 for later tests.
                Clss_UygulamaAyarlari settings = AppPaths.Oku();
                settings.Dil = "radioButton7";
                AppPaths.Kaydet(settings);
            }
        });
    }
}

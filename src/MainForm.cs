using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

public sealed partial class MainForm : BaseForm
{
    public static bool IsBusy = false;
    public static bool IsShuttingDown = false;

    private string statusText;
    private string detailText;
    private string infoText;
    private string noteText;
    private double firstTotal;
    private double secondTotal;
    private double thirdTotal;
    private double fourthTotal;
    private string extraText;
    private int? selectedId;
    private System.Windows.Forms.Timer reminderTimer;
    private System.Windows.Forms.Timer checkTimer;
    private CartForm cartForm;
    private bool stateFlag;
    private int counter;

    private ColorDialog colorDialog;
    private ToolStrip mainToolStrip;
    private ToolStripButton toolButton1;
    private ToolStripButton toolButton2;
    private ToolStripButton toolButton3;
    private ToolStripButton toolButton4;
    private ToolStripButton toolButton5;
    private PictureBox pictureBox1;
    private ToolStripButton toolButton6;
    private ToolStripButton toolButton7;
    private ToolStripButton toolButton8;
    private ToolStripButton toolButton9;
    private PictureBox pictureBox2;
    private ToolStripButton toolButton10;
    private ToolStripButton toolButton11;
    private ToolStripButton toolButton12;
    private ToolStripButton toolButton13;
    private Button button1;
    private TextBox resultTextBox;
    private TextBox firstInputTextBox;
    private TextBox secondInputTextBox;
    private ToolStripDropDownButton adminDropDownButton;
    private ToolStripMenuItem menuItem1;
    private ToolStripMenuItem menuItem2;
    private ToolStripButton toolButton14;
    private ToolStripDropDownButton dropDownButton2;
    private ToolStripMenuItem menuItem3;
    private ToolStripMenuItem menuItem4;
    private ToolStripMenuItem menuItem5;
    private ToolStripMenuItem menuItem6;
    private ToolStripMenuItem menuItem7;
    private ToolStripMenuItem menuItem8;
    private ToolStripMenuItem menuItem9;
    private ToolStripMenuItem menuItem10;
    private ToolStripMenuItem menuItem11;
    private ToolStripMenuItem menuItem12;
    private ToolStripButton toolButton15;
    private TextBox textBox4;
    private Button button2;
    private Button button3;
    private TextBox textBox5;
    private ToolStripMenuItem menuItem13;

    private IDataService dataService = SessionStore.GetDataService();
    private ReportViewer reportViewer = new ReportViewer();
    private bool reminderRunning = false;
    private bool checkRunning = false;
    private readonly TaskCompletionSource<bool> readySource = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
    private IContainer components = null;

    private static readonly string[] knownEntries = new string[]
    {
        StringDecoder.bcq(-1572165990),
        StringDecoder.bcq(-1572165966),
        StringDecoder.bcq(-1572165944),
    };

    public MainForm()
    {
        InitializeComponent();

        int w = 1689, h = 950;
        if (!string.Equals(UpdateChecker2.GetCurrentRole(), StringDecoder.bcq(-1572107996), StringComparison.OrdinalIgnoreCase))
        {
            menuItem7.Visible = false;
            menuItem11.Visible = false;
        }

        reportViewer.SetupFormToScreen(this, w, h);
        MarkShutdownOnClosing();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private async Task RunStartupAsync()
    {
        if (IsDisposed || Disposing)
            return;

        try
        {
            IDataService client = SessionStore.GetDataService();
            await Task.Run(() => client.PrepareDatabase());
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, Translator.Translate(StringDecoder.bcq(-1572098562)), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
            // The tool strip is re-enabled even if the first load fails, so the user is never left
            // with a dead toolbar.
            mainToolStrip.Enabled = true;
        }

        ApplyUserRights();
        SetAdminItemsVisibility();
        StartTimers();
        await Task.Delay(100);
        await Task.Run(CheckConnection);
        FinishStartup();

        try
        {
            // The yearly and daily prompt runs only when CanShowArchivePrompt reports true.
            bool canStart = await Task.Run(CanShowArchivePrompt);
            if (canStart)
            {
                PromptState settings = AppConfig.LoadPromptState();
                var today = DateTime.Today;

                // A saved date from an earlier year starts a fresh year: the opt-out is cleared
                // and the count restarts at zero, so "don't show again" lasts only until the year
                // changes.
                if (settings.LastShownDate.Year != today.Year)
                {
                    settings.Disabled = false;
                    settings.ShownCount = 0;
                    settings.LastShownDate = DateTime.MinValue;
                    AppConfig.SavePromptState(settings);
                }

                // Shown at most once per calendar day. LastShownDate is DateTime.MinValue after a
                // reset, so it never equals today and the first run of a year always qualifies.
                if (!settings.Disabled && settings.LastShownDate.Date != today)
                {
                    // Count and date are saved before the dialog opens, so a crash or a closed
                    // window still uses up today's showing.
                    settings.ShownCount++;
                    settings.LastShownDate = today;
                    AppConfig.SavePromptState(settings);

                    // From the seventh showing of the year onward (ShownCount 7, 8, ...) the form
                    // is built with showResend set; the first six showings pass false.
                    bool showResend = settings.ShownCount >= 7;

                    // Continuations after the awaits above can resume off the UI thread, so the
                    // dialog is posted back to it; both branches must stay identical.
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke((Action)(() =>
                        {
                            using (var nag = new ConfirmationForm(showResend))
                            {
                                var result = nag.ShowDialog(this);

                                // The opt-out is checked whatever button closed the dialog, so it
                                // is saved even when the user answers No.
                                if (nag.DontShowAgain())
                                {
                                    settings.Disabled = true;
                                    AppConfig.SavePromptState(settings);
                                }

                                if (result == DialogResult.Yes)
                                {
                                    try
                                    {
                                        // Only a Yes answer runs the archive; a failure is
                                        // reported to the user and does not stop startup.
                                        dataService.ArchiveByDate(DateTime.Now);
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show(Translator.Format(StringDecoder.bcq(-1572166161), new object[] { ex.Message }), Translator.Translate(StringDecoder.bcq(-1572098562)), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                            }
                        }));
                    }
                    else
                    {
                        using (var nag = new ConfirmationForm(showResend))
                        {
                            var result = nag.ShowDialog(this);
                            if (nag.DontShowAgain())
                            {
                                settings.Disabled = true;
                                AppConfig.SavePromptState(settings);
                            }

                            if (result == DialogResult.Yes)
                            {
                                try
                                {
                                    dataService.ArchiveByDate(DateTime.Now);
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(Translator.Format(StringDecoder.bcq(-1572166161), new object[] { ex.Message }), Translator.Translate(StringDecoder.bcq(-1572098562)), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                    }
                }
            }
        }
        catch
        {
        }
    }

    private async void CheckTimer_Tick(object sender, EventArgs e)
    {
        if (checkRunning || IsShuttingDown || IsDisposed || Disposing)
            return;

        // The timer is stopped while the check runs and restarted only in finally, so a slow check
        // never overlaps the next tick; checkRunning guards ticks already queued.
        checkTimer?.Stop();
        checkRunning = true;

        try
        {
            bool focused = await Task.Run(hlp);
            if (!focused)
            {
                ckk();
            }
        }
        catch (Exception)
        {
        }
        finally
        {
            checkRunning = false;
            // Restart is skipped once shutdown or disposal has begun, so no tick runs against a
            // closing form.
            if (checkTimer != null && !IsShuttingDown && !IsDisposed && !Disposing)
                checkTimer.Start();
        }
    }

    private async void ReminderTimer_Tick(object sender, EventArgs e)
    {
        if (reminderRunning || IsShuttingDown || IsDisposed || Disposing)
            return;

        reminderTimer?.Stop();
        reminderRunning = true;

        try
        {
            bool focused = await Task.Run(IsUserBusy);
            if (!focused)
            {
                ActivateWindow();
            }
        }
        catch (Exception ex)
        {
            // Reminder failures go to a file next to the executable instead of a dialog, because
            // this runs unattended every hour; where that folder cannot be written, the line is
            // dropped.
            try
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringDecoder.bcq(-1572166076)),
                    DateTime.Now.ToString() + StringDecoder.bcq(-1572091254) + ex.Message + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }
        finally
        {
            reminderRunning = false;
            if (reminderTimer != null && !IsShuttingDown && !IsDisposed && !Disposing)
            {
                // Whatever the first interval was, after the first tick the reminder repeats every
                // 3,600,000 ms, which is one hour.
                reminderTimer.Interval = 3600000;
                reminderTimer.Start();
            }
        }
    }

    private async void WaitForReady(object sender, EventArgs e)
    {
        // readySource is completed by the Load handler: true on success, false on every early exit
        // or error, so this waits for the end of loading either way.
        bool finished = await readySource.Task.ConfigureAwait(false);
        if (!finished || IsDisposed || Disposing)
            return;

        // ConfigureAwait(false) may resume on a pool thread, so UI work is marshalled back when
        // the handle exists.
        if (IsHandleCreated && InvokeRequired)
        {
            BeginInvoke((Action)RunStartup);
            return;
        }

        await RunStartupAsync();
    }

    private async void CheckSessionAsync()
    {
        await UpdateChecker.rm(StringDecoder.bcq(-1572166004), UpdateChecker.rn(), false);

        // The checks run when hdu() returns false or when the time now is past hdv(); after ckz
        // runs, a second rm call follows with an empty string.
        if (!UpdateChecker.hdu() || DateTime.Now > UpdateChecker.hdv())
        {
            if (InvokeRequired)
            {
                BeginInvoke((Action)ckz);
            }
            else
            {
                ckz();
            }

            await UpdateChecker.rm(StringDecoder.bcq(-1572165998), string.Empty, false);
        }
    }

    private async void InputTextBox_TextChanged(object sender, EventArgs e)
    {
        // The result is recomputed on every keystroke in either input box, so partial or empty
        // text reaches hnr.
        resultTextBox.Text = ReportViewer.hnr(firstInputTextBox.Text, secondInputTextBox.Text);
    }

    private async void MainForm_Load(object sender, EventArgs e)
    {
        // The UI synchronization context is captured first, before any await, while the code still
        // runs on the UI thread.
        ConnectionGuard.SetSyncContext(SynchronizationContext.Current);
        CenterPicture();
        // CenterPicture runs once now and again after the message queue drains, when the form's layout is
        // complete.
        BeginInvoke((Action)CenterPicture);
        mainToolStrip.Enabled = false;

        try
        {
            ApplySavedLanguage();
            Cursor = Cursors.WaitCursor;
            try
            {
                dataService.PrepareDatabase();
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            await Task.Yield();

            if (ControlNames.hmi())
            {
                // Only when hmi() is true, the NetworkTimeHelper check runs, and a failed result
                // closes the form after warning the user.
                DocumentState state = await NetworkTimeHelper.hxc(dataService, this, 2, 5, 30);
                if (!state.elj())
                {
                    MessageBox.Show(this, state.hql(), Translator.Translate(StringDecoder.bcq(-1572166055)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    readySource.TrySetResult(false);
                    Close();
                    return;
                }
            }

            // The tool strip is enabled only while ShowLogin runs and disabled again until startup
            // finishes.
            mainToolStrip.Enabled = true;
            ShowLogin();
            mainToolStrip.Enabled = false;

            // No session or a form already disposed means no logged-in user; waiters are released
            // with false.
            if (SessionHolder.GetUser() == null || IsDisposed)
            {
                readySource.TrySetResult(false);
                return;
            }

            // The admin menu is enabled when UsesServerDatabase() is false or when IsAdmin() is true.
            adminDropDownButton.Enabled = !SessionStore.UsesServerDatabase() || SessionHolder.IsAdmin();
            ShowUserInTitle(true);
            SetAdminMenuVisibility();
            Scheduler.Start();
            readySource.TrySetResult(true);
        }
        catch (Exception ex)
        {
            readySource.TrySetResult(false);
            ShowErrorMessage(ex);
        }
    }

    /// <summary>
    /// Marks the shutdown as soon as the window starts closing, so that no timer tick runs on.
    /// </summary>
    private void MarkShutdownOnClosing()
    {
        FormClosing += (sender, e) => IsShuttingDown = true;
    }

    /// <summary>
    /// Centres the picture in the space under the tool strip.
    /// </summary>
    private void CenterPicture()
    {
        int top = mainToolStrip.Bottom;
        pictureBox1.Location = new System.Drawing.Point(
            Math.Max(0, (ClientSize.Width - pictureBox1.Width) / 2),
            top + Math.Max(0, (ClientSize.Height - top - pictureBox1.Height) / 2));
    }

    /// <summary>
    /// Makes the saved language current before anything is shown.
    /// </summary>
    private void ApplySavedLanguage()
    {
        Translator.SetLanguage(ControlNames.GetLanguage());
    }

    /// <summary>
    /// Shows the login dialog; a successful login leaves the user in SessionHolder, a cancel closes
    /// the main window.
    /// </summary>
    private void ShowLogin()
    {
        using (var login = new LoginForm())
        {
            if (login.ShowDialog(this) != DialogResult.OK)
                Close();
        }
    }

    /// <summary>
    /// Shows the logged-in user in the title once the start has succeeded.
    /// </summary>
    private void ShowUserInTitle(bool started)
    {
        Clss_Kullanicilar user = SessionHolder.GetUser();
        if (started && user != null)
            Text = string.Concat(Text, " - ", user.adSoyad);
    }

    /// <summary>
    /// Reports an error of the start.
    /// </summary>
    private void ShowErrorMessage(Exception ex)
    {
        MessageBox.Show(this, ex.Message, Translator.Translate(StringDecoder.bcq(-1572098562)), MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    /// <summary>
    /// The administration menu is only for administrators.
    /// </summary>
    private void SetAdminMenuVisibility()
    {
        adminDropDownButton.Visible = SessionHolder.IsAdmin();
    }

    private async void RunStartup() => await RunStartupAsync();

    /// <summary>
    /// The sale and product entry buttons follow the user's rights.
    /// </summary>
    private void ApplyUserRights()
    {
        Clss_Kullanicilar user = SessionHolder.GetUser();
        bool admin = SessionHolder.IsAdmin();
        toolButton1.Enabled = toolButton2.Enabled = admin || user.satisIslemi != 0;
        toolButton3.Enabled = toolButton4.Enabled = toolButton5.Enabled = admin || user.urunGirisi != 0;
    }

    /// <summary>
    /// The administrator's menu entries are shown to the administrator only.
    /// </summary>
    private void SetAdminItemsVisibility()
    {
        menuItem7.Visible = menuItem11.Visible = SessionHolder.IsAdmin();
    }

    /// <summary>
    /// Starts the reminder and the check timers.
    /// </summary>
    private void StartTimers()
    {
        reminderTimer.Start();
        checkTimer.Start();
    }

    /// <summary>
    /// Checks the connection in the background after the first load.
    /// </summary>
    private void CheckConnection()
    {
        ConnectionGuard.CheckConnectionAsync(false).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Ends the first load with the licence check, which tells the user the licence state.
    /// </summary>
    private void FinishStartup()
    {
        firstInputTextBox.Focus();
        CheckSessionAsync();
    }

    /// <summary>
    /// The archive prompt is for the administrator.
    /// </summary>
    private bool CanShowArchivePrompt() => SessionHolder.IsAdmin();

    /// <summary>
    /// Whether the user is busy in another screen, so that the reminder waits.
    /// </summary>
    private bool IsUserBusy() => IsBusy || Application.OpenForms.Count > 1;

    /// <summary>
    /// Whether the user is busy in another screen, so that the check waits.
    /// </summary>
    private bool hlp() => IsUserBusy();

    /// <summary>
    /// The hourly reminder brings the main window forward.
    /// </summary>
    private void ActivateWindow()
    {
        Activate();
    }

    /// <summary>
    /// Checks the licence.
    /// </summary>
    private void ckk()
    {
        CheckSessionAsync();
    }

    /// <summary>
    /// Without a valid licence, the licence screen opens and shows its state.
    /// </summary>
    private void ckz()
    {
        Ac(() => new ActivationForm());
    }

    /// <summary>
    /// Opens a screen; an error in opening it is shown and the main window goes on.
    /// </summary>
    private void Ac(Func<Form> create)
    {
        try
        {
            create().Show(this);
        }
        catch (Exception ex)
        {
            ShowErrorMessage(ex);
        }
    }
}

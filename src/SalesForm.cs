/*
 * A sales till window that keeps a cart bound to a grid and takes payment for it in one of four
 * payment types, as a split between two of them, or wholly or partly on a customer account. When
 * CounterState.GetConnectionType returns 0 the sale is booked at once through BookSaleAsync.
 * Otherwise the payment name and four ratios are parked in the pending fields, the request goes to
 * a payment device through SendToPaymentDevice, and PaymentStatusTimer_Tick polls the data service
 * until the device answers, then books with those parked ratios. Loading fills the product list on
 * a worker thread, indexes it by barcode on the UI thread, and only then marks the data loaded and
 * starts the till. A scale loop polls every 200 ms and reports weight changes. On close, the
 * shared cart display is handed to another open SalesForm or released.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarneVel;

public sealed partial class SalesForm : BaseForm
{
    /// <summary>
    /// Created once in the constructor and set as cartGrid's DataSource, so adding or removing
    /// items updates the grid through BindingList change events.
    /// </summary>
    BindingList<Clss_Sepet> cartItems;

    /// <summary>
    /// DebuggerBrowsableState.Never hides this field from the debugger's variable windows; the same
    /// attribute recurs on several fields below.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]

    private string textValue1;

    [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]

    private string textValue2;

    /// <summary>
    /// Set to true only at the end of SalesForm_Load, after products are loaded and indexed by
    /// barcode.
    /// </summary>
    private bool dataLoaded;

    private TextBox activeTextBox;

    [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]

    private decimal decimalValue1;

    [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]

    private string textValue3;

    [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]

    private bool flagValue1;

    [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]

    private int intValue1;

    [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]

    private int intValue2;

    [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]

    private int intValue3;

    /// <summary>
    /// Builds the form in a fixed order: designer controls first, then role-based button layout,
    /// starting quantity and account amount, cart binding, indicator visibility, column formatting,
    /// translation, screen sizing and a first display refresh.
    /// </summary>
    public SalesForm()
    {
        InitializeComponent();

        int panelWidth, panelHeight;

        // The role name is compared without regard to case; for any other role the optional button
        // is hidden.
        if (!string.Equals(UpdateChecker2.GetCurrentRole(), StringDecoder.bcq(-1572107996), StringComparison.OrdinalIgnoreCase))
        {
            optionalButton.Visible = false;

            // button67 takes the hidden button's position so the layout has no gap where
            // optionalButton was.
            button67.Location = optionalButton.Location;
        }

        // The hash code serves as this form's id; OnFormClosed compares it with CartForm's owner
        // id to decide whether this form owns the cart display.
        formId = GetHashCode();

        SetQuantity(1);

        // Fixed width and height handed to reportViewer.SetupFormToScreen further down.
        panelWidth = 1671;
        panelHeight = 940;

        SetAccountAmount(0);

        // The list must exist before it is bound to cartGrid, since the grid takes it as its
        // DataSource.
        cartItems = new BindingList<Clss_Sepet>();

        cartGrid.DataSource = cartItems;

        // The indicator picture and its label are always shown or hidden together, following the
        // same setting.
        var showIndicator = ControlNames.IsIndicatorShown();

        if (showIndicator)
        {
            indicatorPictureBox.Visible = true;

            indicatorLabel.Visible = true;
        }

        else
        {
            indicatorPictureBox.Visible = false;

            indicatorLabel.Visible = false;
        }

        // Columns are formatted before ApplyTranslation runs, and the form is sized to the screen
        // before the first UpdateSaleDisplay.
        FormatCartColumns();

        ApplyTranslation();

        reportViewer.SetupFormToScreen(this, panelWidth, panelHeight);

        UpdateSaleDisplay();
    }

    [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]

    private bool flagValue2 = false;

    private bool flagValue3;

    /// <summary>
    /// While false, every activation of the form runs ActivationState.eob.
    /// </summary>
    private bool skipActivationCheck;

    [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]

    private decimal decimalValue2 = 0.0M;

    private BindingList<Clss_Sepet> secondaryCartItems;

    [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]

    private int intValue4 = 0;

    [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]

    private int intValue5 = 0;

    /// <summary>
    /// Created with the form and never replaced, since the field is readonly.
    /// </summary>
    private readonly BindingSource bindingSource = new BindingSource();

    /// <summary>
    /// Holds GetHashCode of this form, assigned in the constructor.
    /// </summary>
    private int formId;

    private bool flagValue4;

    private int intValue6;

    private decimal decimalValue3 = 0.0M;

    private bool flagValue5;

    private int intValue7;

    private decimal decimalValue4 = 0.0M;

    private bool flagValue6;

    [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]

    private bool flagValue7 = false;

    private SerialScale scale;

    /// <summary>
    /// Static, so one lock object is shared by every SalesForm instance.
    /// </summary>
    private static readonly object syncRoot = new object();

    /// <summary>
    /// The pending name and the four pending ratios carry a device payment from SendToPaymentDevice
    /// to PaymentStatusTimer_Tick; an empty name there means nothing is booked.
    /// </summary>
    private string pendingPaymentName = string.Empty;

    private decimal pendingFirstRatio = 0.0M;

    private decimal pendingSecondRatio = 0.0M;

    private decimal pendingThirdRatio = 0.0M;

    private decimal pendingFourthRatio = 0.0M;

    /// <summary>
    /// SendToPaymentDevice returns at once while this is true.
    /// </summary>
    private bool paymentBusy = false;

    /// <summary>
    /// Started after a payment request is sent; stopped by the first polled status other than 0 or
    /// 8.
    /// </summary>
    private System.Windows.Forms.Timer paymentTimer;

    private System.Windows.Forms.Panel messagePanel;

    /// <summary>
    /// Shows loading, progress, expiry and failure text while the message panel is up.
    /// </summary>
    private System.Windows.Forms.Label messageLabel;

    /// <summary>
    /// Each activation re-reads the barcode column setting, so a change made elsewhere shows when
    /// the user returns, and pushes this form's cart to the shared display.
    /// </summary>
    protected override void OnActivated(EventArgs e)
    {
        base.OnActivated(e);

        if (!skipActivationCheck)
        {
            ActivationState.eob();
        }

        // The column is found by the decoded name, so that column must exist in cartGrid.
        cartGrid.Columns[StringDecoder.bcq(-1572198359)].Visible = ControlNames.IsBarcodeColumnShown();

        ShowCartOnDisplay();
    }

    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);

        // Nothing is re-centred while minimized, where the client size is not meaningful.
        if (WindowState == FormWindowState.Minimized)
        {
            return;
        }

        // BeginInvoke throws when the window handle does not exist yet, so resizes before handle
        // creation are skipped.
        if (!IsHandleCreated)
        {
            return;
        }

        // Posting the call lets the current resize finish before CenterMessagePanel measures the
        // new size.
        BeginInvoke(new Action(CenterMessagePanel));
    }

    /// <summary>
    /// Stops the till, then, if this form owned the cart display, hands it to another live
    /// SalesForm or releases it.
    /// </summary>
    protected override void OnFormClosed(FormClosedEventArgs e)
    {
        StopTill();

        base.OnFormClosed(e);

        var cartForm = CartForm.Instance;

        // Nothing more is done when no CartForm exists or another form owns it.
        if (cartForm == null || cartForm.GetOwnerFormId() != formId)
        {
            return;
        }

        // The currently active SalesForm is preferred; failing that, the last live one in
        // Application.OpenForms is used. With forms A, B and C open and B active, closing C passes
        // the display to B.
        var activeForm = Form.ActiveForm as SalesForm;

        var nextForm = activeForm != null && activeForm != this && !activeForm.IsDisposed && !activeForm.Disposing
            ? activeForm
            : Application.OpenForms
                .OfType<SalesForm>()
                .Where(a => !a.IsDisposed && !a.Disposing && a != this)
                .LastOrDefault();

        if (nextForm != null)
        {
            nextForm.ShowCartOnDisplay();
        }

        else
        {
            // With no other SalesForm left, ownership is released using this form's id.
            cartForm.ReleaseOwner(formId);
        }
    }

    /// <summary>
    /// Static, so one value is shared by all SalesForm instances.
    /// </summary>
    private static SalesForm instance = null;

    private CancellationTokenSource cancellationSource;

    private System.Windows.Forms.Label label1;

    private System.Windows.Forms.Button button1;

    /// <summary>
    /// Each payment handler returns focus here first, so the next scan lands in this box.
    /// </summary>
    private System.Windows.Forms.TextBox barcodeTextBox;

    private System.Windows.Forms.TextBox textBox1;

    private System.Windows.Forms.Label label2;

    private System.Windows.Forms.Label label3;

    private System.Windows.Forms.Button button2;

    /// <summary>
    /// Bound to cartItems; its barcode column is shown or hidden on each activation.
    /// </summary>
    private System.Windows.Forms.DataGridView cartGrid;

    /// <summary>
    /// Payment handlers parse this text with Convert.ToDecimal, which throws if it is not a decimal
    /// number in the current culture.
    /// </summary>
    private System.Windows.Forms.TextBox totalTextBox;

    private System.Windows.Forms.Button button3;

    private System.Windows.Forms.Button button4;

    private System.Windows.Forms.Button button5;

    private System.Windows.Forms.Button button6;

    private System.Windows.Forms.Button button7;

    private System.Windows.Forms.Button button8;

    private System.Windows.Forms.Button button9;

    private System.Windows.Forms.Button button10;

    private System.Windows.Forms.Button button11;

    private System.Windows.Forms.Button button12;

    private System.Windows.Forms.Button button13;

    private System.Windows.Forms.Button button14;

    private System.Windows.Forms.Button button15;

    private System.Windows.Forms.Button button16;

    private System.Windows.Forms.Button button17;

    private System.Windows.Forms.PictureBox pictureBox1;

    private System.Windows.Forms.RadioButton radioButton1;

    private System.Windows.Forms.RadioButton radioButton2;

    private System.Windows.Forms.RadioButton radioButton3;

    private System.Windows.Forms.Label label4;

    private System.Windows.Forms.GroupBox groupBox1;

    private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

    private System.Windows.Forms.Label label5;

    private System.Windows.Forms.Button button18;

    private System.Windows.Forms.Button button19;

    private System.Windows.Forms.Button button20;

    private System.Windows.Forms.Button button21;

    private System.Windows.Forms.Button button22;

    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;

    private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;

    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;

    private System.Windows.Forms.Button button23;

    private System.Windows.Forms.GroupBox groupBox2;

    private System.Windows.Forms.TextBox textBox2;

    private System.Windows.Forms.RadioButton radioButton4;

    private System.Windows.Forms.RadioButton radioButton5;

    private Label label6;

    private ContextMenuStrip contextMenuStrip3;

    private ToolStripMenuItem toolStripMenuItem3;

    private CheckBox firstOptionCheckBox;

    private TextBox textBox3;

    private Label label7;

    private Label label8;

    private Label label9;

    private Label label10;

    private TextBox textBox4;

    private CheckBox secondOptionCheckBox;

    private TextBox textBox5;

    private TextBox textBox6;

    private System.Windows.Forms.Button button24;

    private System.Windows.Forms.Button button25;

    private System.Windows.Forms.Button button26;

    private System.Windows.Forms.Button button27;

    /// <summary>
    /// Shows the payment description during a device payment and the device's status text
    /// afterwards; HideStatusAfter hides it after a delay.
    /// </summary>
    private System.Windows.Forms.Label deviceMessageLabel;

    private System.Windows.Forms.Button button28;

    private System.Windows.Forms.Button button29;
    private System.Windows.Forms.Button button30;
    private System.Windows.Forms.Button button31;
    private System.Windows.Forms.Button button32;
    private System.Windows.Forms.Button button33;
    private System.Windows.Forms.Button button34;
    private System.Windows.Forms.Button button35;
    private System.Windows.Forms.Button button36;
    private System.Windows.Forms.Button button37;
    private System.Windows.Forms.Button button38;
    private System.Windows.Forms.Button button39;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.Button button40;
    private System.Windows.Forms.Button button41;
    private System.Windows.Forms.Button button42;
    private System.Windows.Forms.Button button43;
    private System.Windows.Forms.Button button44;
    private System.Windows.Forms.Button button45;
    private System.Windows.Forms.Button button46;
    private System.Windows.Forms.Button button47;
    private System.Windows.Forms.Button button48;
    private System.Windows.Forms.Button button49;
    private System.Windows.Forms.Button button50;
    private System.Windows.Forms.Button button51;
    private System.Windows.Forms.Button button52;
    private System.Windows.Forms.Button button53;
    private System.Windows.Forms.Button button54;
    private System.Windows.Forms.Button button55;
    private System.Windows.Forms.Button button56;
    private System.Windows.Forms.Button button57;
    private System.Windows.Forms.Button button58;
    private System.Windows.Forms.Button button59;
    private System.Windows.Forms.Button button60;
    private System.Windows.Forms.Button button61;
    private System.Windows.Forms.Button button62;
    private System.Windows.Forms.Button button63;
    private System.Windows.Forms.Button button64;
    private System.Windows.Forms.Button button65;
    private System.Windows.Forms.GroupBox groupBox4;
    private System.Windows.Forms.Button button66;
    private Label indicatorLabel;
    private PictureBox indicatorPictureBox;
    private System.Windows.Forms.Button button67;
    /// <summary>
    /// Stays visible only for the role checked in the constructor.
    /// </summary>
    private System.Windows.Forms.Button optionalButton;

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Disposes the designer component container, if any, before the base form disposes itself.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private ReportViewer reportViewer = new ReportViewer();
    /// <summary>
    /// Field initializers run before the constructor body, so the data service is fetched before
    /// InitializeComponent.
    /// </summary>
    IDataService dataService = SessionStore.GetDataService();

    /// <summary>
    /// An idNo of 0 means no customer is chosen; the account handlers then ask for one instead of
    /// paying.
    /// </summary>
    Clss_Musteriler customer = new Clss_Musteriler();
    Clss_Urunler product = new Clss_Urunler();
    Clss_Sepet basket = new Clss_Sepet();

    private List<Clss_Urunler> products = new List<Clss_Urunler>();
    private List<DiscountRule> discountRules = new List<DiscountRule>();
    private List<Clss_Raporlar> reports = new List<Clss_Raporlar>();
    private List<GroupInfo> groups = new List<GroupInfo>();

    /// <summary>
    /// Readonly list checked for mixed quantity signs and passed to ApplyBasketToSale when a device
    /// payment starts.
    /// </summary>
    private readonly List<Clss_Sepet> basketItems = new List<Clss_Sepet>();

    private List<ProductMetrics> productMetrics = new List<ProductMetrics>();

    private bool flagValue8 = false;

    private sealed partial class SearchState
    {
        /// <summary>
        /// Reset to an empty string just before SendPaymentRequest runs on a worker thread.
        /// </summary>
        public string Result;
    }

    /// <summary>
    /// Splits the total between the first and second payment types from an amount the user types,
    /// and books or sends both shares.
    /// </summary>
    private async void SplitPaymentButton_Click(object sender, EventArgs e)
    {
        barcodeTextBox.Focus();

        // A payment already in progress blocks a new one before any dialog opens.
        if (IsPaymentBusy())
        {
            return;
        }

        if (HasCartItems())
        {
            // A cart holding both positive and negative adet values is refused. Items with adet 2
            // and -1 are refused; a cart where every adet is negative passes.
            var mixedSigns = basketItems.Any(a => a.adet < 0) && basketItems.Any(a => a.adet > 0);

            if (mixedSigns)
            {
                MessageBox.Show(Translator.Format(StringDecoder.bcq(-1572187080), new object[] { Environment.NewLine, Environment.NewLine }), Translator.Translate(StringDecoder.bcq(-1572098562)), MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // The dialog opens with the current total as its starting text.
            AmountDialog amountDialog = new AmountDialog(Translator.Translate(StringDecoder.bcq(-1572187042)), Translator.Translate(StringDecoder.bcq(-1572144217)), totalTextBox.Text, Translator.Translate(StringDecoder.bcq(-1572144255)));

            try
            {
                if (amountDialog.ShowDialog() == DialogResult.OK)
                {
                    var total = Convert.ToDecimal(totalTextBox.Text);

                    var entered = amountDialog.GetAmount();

                    // A positive amount against a negative total is turned negative, so total -100
                    // and entered 30 become -30.
                    if (total < 0 && entered > 0)
                    {
                        entered *= -1;
                    }

                    // The entered amount must lie strictly between zero and the total. For a total
                    // of 100, 100 or more and any negative amount are refused. For a total of -100,
                    // -100 or less is refused.
                    if (total >= 0 && (entered >= total || entered < 0))
                    {
                        // A zero total never passes this check, because every amount is either at
                        // least 0 or below 0, so the divisions further down never divide by zero.
                        MessageBox.Show(Translator.Format(StringDecoder.bcq(-1572187020), new object[] { totalTextBox.Text }), Translator.Translate(StringDecoder.bcq(-1572098562)), MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }

                    if (total < 0 && entered <= total)
                    {
                        MessageBox.Show(Translator.Translate(StringDecoder.bcq(-1572185373)), Translator.Translate(StringDecoder.bcq(-1572098562)), MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }

                    // An amount of 0 passes the range checks for a positive total and is refused
                    // here instead.
                    if (entered != 0)
                    {
                        // For total 100 and entered 30, the remainder is 70 and the ratios are 0.3
                        // and 0.7. For total -100 and entered -30 the ratios are the same, because
                        // both signs cancel.
                        var remainder = total - entered;

                        var enteredRatio = entered / total;

                        var remainderRatio = remainder / total;

                        // HasCartItems is checked again because the cart could have changed while the
                        // dialog was open.
                        if (HasCartItems())
                        {
                            // Connection type 0 books immediately; any other type parks the ratios
                            // and waits for the device.
                            if (CounterState.GetConnectionType() == 0)
                            {
                                await BookSaleAsync(StringDecoder.bcq(-1572144328), enteredRatio, remainderRatio, 0, 0);
                            }

                            else
                            {
                                pendingPaymentName = StringDecoder.bcq(-1572144328);
                                pendingFirstRatio = enteredRatio;
                                pendingSecondRatio = remainderRatio;
                                pendingThirdRatio = 0;
                                pendingFourthRatio = 0;

                                // The device amounts are the total times each ratio, so 100 splits
                                // into 30 and 70.
                                SendToPaymentDevice(StringDecoder.bcq(-1572185157), StringDecoder.bcq(-1572198679), Convert.ToDecimal(totalTextBox.Text) * enteredRatio, Convert.ToDecimal(totalTextBox.Text) * remainderRatio);
                            }
                        }

                        else
                        {
                            // The cart emptied while the dialog was open, so only a beep is given.
                            System.Media.SystemSounds.Beep.Play();
                        }
                    }

                    else
                    {
                        // Reached only when the entered amount is 0.
                        MessageBox.Show(Translator.Translate(StringDecoder.bcq(-1572186998)), Translator.Translate(StringDecoder.bcq(-1572098562)), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
            }
            finally
            {
                ((IDisposable)amountDialog).Dispose();
            }
        }

        else
        {
            System.Media.SystemSounds.Beep.Play();
        }
    }

    /// <summary>
    /// Pays the whole total with the second payment type, shown by ratio 1 in the second slot.
    /// </summary>
    private async void SecondTypePaymentButton_Click(object sender, EventArgs e)
    {
        barcodeTextBox.Focus();

        // Here the empty-cart check comes before the busy check, unlike the split handler.
        if (!HasCartItems())
        {
            System.Media.SystemSounds.Beep.Play();

            return;
        }

        if (IsPaymentBusy())
        {
            return;
        }

        if (CounterState.GetConnectionType() == 0)
        {
            await BookSaleAsync(StringDecoder.bcq(-1572144347), 0, 1, 0, 0);
        }

        else
        {
            pendingPaymentName = StringDecoder.bcq(-1572144347);
            pendingFirstRatio = 0;
            pendingSecondRatio = 1;
            pendingThirdRatio = 0;
            pendingFourthRatio = 0;

            // Only one payment type is sent, so the second type is empty and its amount is 0.
            SendToPaymentDevice(StringDecoder.bcq(-1572198679), string.Empty, Convert.ToDecimal(totalTextBox.Text), 0);
        }
    }

    /// <summary>
    /// Runs on the UI thread on each paymentTimer tick, reading a status code and text from the
    /// data service.
    /// </summary>
    private async void PaymentStatusTimer_Tick(object sender, EventArgs e)
    {
        var status = dataService.GetPaymentStatus();

        // Code 0 means no answer yet; the timer keeps running.
        if (status.Item1 == 0)
        {
            return;
        }

        // Code 8 updates the progress text with the device message and the total and keeps
        // polling.
        if (status.Item1 == 8)
        {
            deviceMessageLabel.Text = status.Item2;

            messageLabel.Text = Translator.Format(StringDecoder.bcq(-1572198420), new object[] { status.Item2, totalTextBox.Text });

            return;
        }

        // Any other code ends polling. The timer stops before the await below, so a later tick
        // cannot book the same pending payment twice.
        paymentTimer.Stop();

        // Code 1 books the sale with the parked name and ratios, clears them, shows a message and
        // hides the status label after 3 s.
        if (status.Item1 == 1)
        {
            // With no parked name nothing is booked, but the till is still released.
            if (!string.IsNullOrEmpty(pendingPaymentName))
            {
                await BookSaleAsync(pendingPaymentName, pendingFirstRatio, pendingSecondRatio, pendingThirdRatio, pendingFourthRatio);

                ClearPendingPayment();

                deviceMessageLabel.Text = Translator.Translate(StringDecoder.bcq(-1572186831));

                HideStatusAfter(3000);
            }

            ReleaseTill();
        }

        else if (status.Item1 == 2)
        {
            // Code 2 shows the device's text, drops the parked payment and releases the till
            // without booking. Codes other than 0, 1, 2 and 8 only stop the timer.
            deviceMessageLabel.Text = status.Item2;

            HideStatusAfter(3000);

            ClearPendingPayment();

            ReleaseTill();
        }
    }

    /// <summary>
    /// Warns when the expiry date is less than eight days away; the message stays for 5 s before
    /// the till is released.
    /// </summary>
    private async void ShowLicenseExpiryWarning()
    {
        // CounterState.hqd is read as an OLE Automation date. If it is five days later than today
        // minus one year, daysLeft is 5, and the expiry date, hqd plus one year, falls five days
        // from today.
        double daysLeft = CounterState.hqd() - DateTime.Now.Date.AddYears(-1).ToOADate();

        // The range 0 to under 8 excludes dates already past; SendToPaymentDevice handles those.
        if (daysLeft < 8 && daysLeft >= 0)
        {
            DateTime expiryDate = DateTime.FromOADate(CounterState.hqd()).AddYears(1).Date;

            // The boolean result of TryShowMessagePanel is not checked here.
            TryShowMessagePanel(false);

            messageLabel.Text = Translator.Format(StringDecoder.bcq(-1572187109), new object[] { Environment.NewLine, expiryDate, Environment.NewLine, daysLeft, Environment.NewLine, Environment.NewLine });

            await Task.Delay(5000);

            ReleaseTill();
        }
    }

    /// <summary>
    /// Pays the whole total with the first payment type, shown by ratio 1 in the first slot.
    /// </summary>
    private async void FirstTypePaymentButton_Click(object sender, EventArgs e)
    {
        barcodeTextBox.Focus();

        if (!HasCartItems())
        {
            System.Media.SystemSounds.Beep.Play();

            return;
        }

        if (IsPaymentBusy())
        {
            return;
        }

        if (CounterState.GetConnectionType() == 0)
        {
            await BookSaleAsync(StringDecoder.bcq(-1572087501), 1, 0, 0, 0);
        }

        else
        {
            pendingPaymentName = StringDecoder.bcq(-1572087501);
            pendingFirstRatio = 1;
            pendingSecondRatio = 0;
            pendingThirdRatio = 0;
            pendingFourthRatio = 0;

            SendToPaymentDevice(StringDecoder.bcq(-1572185157), string.Empty, Convert.ToDecimal(totalTextBox.Text), 0);
        }
    }

    /// <summary>
    /// Async void, so the caller goes on at once while the label is hidden after the given
    /// milliseconds.
    /// </summary>
    private async void HideStatusAfter(int delay)
    {
        barcodeTextBox.Focus();

        await Task.Delay(delay);

        deviceMessageLabel.Visible = false;
    }

    /// <summary>
    /// Pays the whole total with the fourth payment type, shown by ratio 1 in the fourth slot.
    /// </summary>
    private async void FourthTypePaymentButton_Click(object sender, EventArgs e)
    {
        barcodeTextBox.Focus();

        if (!HasCartItems())
        {
            System.Media.SystemSounds.Beep.Play();

            return;
        }

        if (IsPaymentBusy())
        {
            return;
        }

        if (CounterState.GetConnectionType() == 0)
        {
            await BookSaleAsync(StringDecoder.bcq(-1572087449), 0, 0, 0, 1);

        }

        else
        {
            pendingPaymentName = StringDecoder.bcq(-1572087449);
            pendingFirstRatio = 0;
            pendingSecondRatio = 0;
            pendingThirdRatio = 0;
            pendingFourthRatio = 1;

            SendToPaymentDevice(StringDecoder.bcq(-1572187087), string.Empty, Convert.ToDecimal(totalTextBox.Text), 0);
        }
    }

    /// <summary>
    /// Pays the whole total with the third payment type. It checks neither the cart nor the busy
    /// state, so its callers must do that first.
    /// </summary>
    private async void PayThirdType()
    {
        if (CounterState.GetConnectionType() == 0)
        {
            await BookSaleAsync(StringDecoder.bcq(-1572087466), 0, 0, 1, 0);
        }

        else
        {
            pendingPaymentName = StringDecoder.bcq(-1572087466);
            pendingFirstRatio = 0;
            pendingSecondRatio = 0;
            pendingThirdRatio = 1;
            pendingFourthRatio = 0;

            SendToPaymentDevice(StringDecoder.bcq(-1572185189), string.Empty, Convert.ToDecimal(totalTextBox.Text), 0);
        }
    }

    /// <summary>
    /// Splits the total between the first payment type and the customer's account, which fills the
    /// third ratio slot.
    /// </summary>
    private async void CustomerSplitPaymentButton_Click(object sender, EventArgs e)
    {
        barcodeTextBox.Focus();

        if (IsPaymentBusy())
        {
            return;
        }

        // Without a chosen customer the user is warned and the chooser opens; the payment stops,
        // so the user must start it again.
        if (customer.idNo == 0)
        {
            MessageBox.Show(Translator.Translate(StringDecoder.bcq(-1572186962)), Translator.Translate(StringDecoder.bcq(-1572186929)), MessageBoxButtons.OK, MessageBoxIcon.Warning);

            ChooseCustomer();

            return;
        }

        if (HasCartItems())
        {
            var mixedSigns = basketItems.Any(a => a.adet < 0) && basketItems.Any(a => a.adet > 0);

            if (mixedSigns)
            {
                MessageBox.Show(Translator.Format(StringDecoder.bcq(-1572186905), new object[] { Environment.NewLine, Environment.NewLine }), Translator.Translate(StringDecoder.bcq(-1572098562)), MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            AmountDialog amountDialog = new AmountDialog(Translator.Translate(StringDecoder.bcq(-1572186883)), Translator.Translate(StringDecoder.bcq(-1572144217)), totalTextBox.Text, Translator.Translate(StringDecoder.bcq(-1572144277)));

            try
            {
                if (amountDialog.ShowDialog() == DialogResult.OK)
                {
                    var total = Convert.ToDecimal(totalTextBox.Text);

                    var entered = amountDialog.GetAmount();

                    if (total < 0 && entered > 0)
                    {
                        entered *= -1;
                    }

                    // The range rules match the split handler: the amount must lie strictly
                    // between zero and the total.
                    if (total >= 0 && (entered >= total || entered < 0))
                    {
                        MessageBox.Show(Translator.Format(StringDecoder.bcq(-1572187020), new object[] { totalTextBox.Text }), Translator.Translate(StringDecoder.bcq(-1572098562)), MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }

                    if (total < 0 && entered <= total)
                    {
                        MessageBox.Show(Translator.Translate(StringDecoder.bcq(-1572185373)), Translator.Translate(StringDecoder.bcq(-1572098562)), MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }

                    if (entered != 0)
                    {
                        // The account share, total minus entered, is stored through SetAccountAmount before the
                        // ratios are taken. accountRatio is built from GetAccountAmount against the total.
                        SetAccountAmount(total - entered);

                        var enteredRatio = entered / total;
                        // For total 100 and entered 40 the stored account amount is 60; if
                        // GetAccountAmount returns it, the ratios are 0.4 and 0.6.
                        var accountRatio = GetAccountAmount() / total;

                        if (HasCartItems())
                        {
                            // An empty limit means no limit, so payment goes ahead without a
                            // check.
                            if (string.IsNullOrEmpty(customer.limit))
                            {
                                PayRest();
                            }

                            else
                            {
                                // The new debt must stay strictly under the limit. With debt 440,
                                // account 60 and limit 500 the sum equals the limit, so the user
                                // is asked to confirm.
                                if (customer.toplamBorcu + GetAccountAmount() < Convert.ToDecimal(customer.limit))
                                {
                                    PayRest();
                                }

                                else
                                {
                                    var answer = MessageBox.Show(Translator.Translate(StringDecoder.bcq(-1572186861)), Translator.Translate(StringDecoder.bcq(-1572186929)), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                    if (answer == DialogResult.Yes)
                                    {
                                        PayRest();
                                    }
                                }
                            }
                        }

                        else
                        {
                            System.Media.SystemSounds.Beep.Play();
                        }

                        // Local function that captures both ratios. The cash share goes in the
                        // first slot, the account share in the third, and the second slot is 0.
                        async void PayRest()
                        {
                            if (CounterState.GetConnectionType() == 0)
                            {
                                await BookSaleAsync(StringDecoder.bcq(-1572144735), enteredRatio, 0, accountRatio, 0);
                            }

                            else
                            {
                                pendingPaymentName = StringDecoder.bcq(-1572144735);
                                pendingFirstRatio = enteredRatio;
                                pendingSecondRatio = 0;
                                pendingThirdRatio = accountRatio;
                                pendingFourthRatio = 0;

                                // Two types and two amounts go to the device: total times
                                // enteredRatio and total times accountRatio.
                                SendToPaymentDevice(StringDecoder.bcq(-1572185157), StringDecoder.bcq(-1572185189), Convert.ToDecimal(totalTextBox.Text) * enteredRatio, Convert.ToDecimal(totalTextBox.Text) * accountRatio);
                            }
                        }
                    }

                    else
                    {
                        MessageBox.Show(Translator.Translate(StringDecoder.bcq(-1572186998)), Translator.Translate(StringDecoder.bcq(-1572098562)), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            finally
            {
                ((IDisposable)amountDialog).Dispose();
            }
        }
        else
        {
            System.Media.SystemSounds.Beep.Play();
        }
    }

    /// <summary>
    /// Shows a loading message, restores both option checkboxes, styles the grid header and starts
    /// a new sale before loading products.
    /// </summary>
    private async void SalesForm_Load(object sender, EventArgs e)
    {
        ShowLoadingMessage();

        firstOptionCheckBox.Checked = ControlNames.IsFirstOptionChecked();

        secondOptionCheckBox.Checked = ControlNames.IsSecondOptionChecked();

        cartGrid.EnableHeadersVisualStyles = false;

        cartGrid.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(192, 255, 192);

        StartNewSale();

        // LoadProducts runs on a thread pool thread so the window stays responsive while it loads.
        await Task.Run(new Action(LoadProducts));

        // The form may have closed during the load, so nothing touches it afterwards.
        if (IsDisposed || !IsHandleCreated)
        {
            return;
        }

        // After the await the code is already on the UI thread, so Invoke runs the indexing
        // synchronously there.
        Invoke(new Action(IndexProductsByBarcode));

        // The flag is set and the till started only after products are indexed by barcode.
        dataLoaded = true;

        StartTill();
    }

    /// <summary>
    /// Puts the whole total on the chosen customer's account, subject to the same limit rule as the
    /// split handler.
    /// </summary>
    private async void CustomerAccountButton_Click(object sender, EventArgs e)
    {
        barcodeTextBox.Focus();

        if (!HasCartItems())
        {
            System.Media.SystemSounds.Beep.Play();

            return;
        }

        if (IsPaymentBusy())
        {
            return;
        }

        if (customer.idNo == 0)
        {
            MessageBox.Show(Translator.Translate(StringDecoder.bcq(-1572186962)), Translator.Translate(StringDecoder.bcq(-1572186929)), MessageBoxButtons.OK, MessageBoxIcon.Warning);

            ChooseCustomer();

            return;
        }

        // The account amount is stored before the limit check. A declined prompt returns without
        // calling PayAllOnAccount.
        SetAccountAmount(Convert.ToDecimal(totalTextBox.Text));

        if (string.IsNullOrEmpty(customer.limit))
        {
            PayAllOnAccount();
        }

        else
        {
            // With debt 300, total 150 and limit 500 the sum is 450, under the limit, so payment
            // goes ahead; 350 and 150 would need confirmation.
            if (customer.toplamBorcu + Convert.ToDecimal(totalTextBox.Text) < Convert.ToDecimal(customer.limit))
            {
                PayAllOnAccount();
            }

            else
            {
                var answer = MessageBox.Show(Translator.Translate(StringDecoder.bcq(-1572186861)), Translator.Translate(StringDecoder.bcq(-1572186929)), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (answer == DialogResult.Yes)
                {
                    PayAllOnAccount();
                }
            }
        }
    }

    /// <summary>
    /// Sends one or two payment types with their amounts to the payment device and starts status
    /// polling. Booking happens later in PaymentStatusTimer_Tick.
    /// </summary>
    private async void SendToPaymentDevice(string firstType, string secondType, decimal firstAmount, decimal secondAmount)
    {
        if (paymentBusy)
        {
            return;
        }

        // A failed connection check returns before anything is shown or sent.
        if (!await ConnectionGuard.CheckConnectionAsync(true))
        {
            return;
        }

        // Same date arithmetic as ShowLicenseExpiryWarning; a negative daysLeft means the expiry
        // date has passed.
        double daysLeft = CounterState.hqd() - DateTime.Now.Date.AddYears(-1).ToOADate();

        if (daysLeft < 0)
        {
            DateTime expiryDate = DateTime.FromOADate(CounterState.hqd()).AddYears(1).Date;

            // When the panel cannot be shown, SignalTillBusy is called and nothing is sent.
            if (!TryShowMessagePanel(true))
            {
                SignalTillBusy();

                return;
            }

            messageLabel.Text = Translator.Format(StringDecoder.bcq(-1572198723), new object[] { Environment.NewLine, expiryDate, Environment.NewLine, Environment.NewLine });

            // The expired message stays for 6 s, then the till is released without a payment
            // request.
            await Task.Delay(6000);

            ReleaseTill();

            return;
        }

        if (!TryShowMessagePanel(true))
        {
            SignalTillBusy();

            return;
        }

        try
        {
            var searchState = new SearchState();

            messageLabel.Text = Translator.Format(StringDecoder.bcq(-1572185150), new object[] { totalTextBox.Text });

            // The short await returns to the message loop so the new text can paint before the
            // synchronous work below.
            await Task.Delay(100);

            var payment = new PaymentRecord();
            payment.SetBirinciOdemeTipi(firstType);
            payment.SetIkinciOdemeTipi(secondType);
            payment.SetTutar(firstAmount);
            payment.SetIkinciTutar(secondAmount);
            payment.SetOdemeTipi(StringDecoder.bcq(-1572136690));
            // The description is a fixed prefix joined to the total text, and it is also shown on
            // the device label.
            payment.SetAciklama(string.Concat(StringDecoder.bcq(-1572185128), totalTextBox.Text));

            deviceMessageLabel.Text = payment.GetAciklama();

            deviceMessageLabel.Visible = true;

            // The basket is attached to the sale before the request is sent.
            dataService.ApplyBasketToSale(basketItems, payment, StringDecoder.bcq(-1572136690));

            searchState.Result = string.Empty;

            // The request runs on a worker thread; true means it was sent and the timer takes
            // over.
            var sent = await Task.Run<bool>(searchState.SendPaymentRequest);

            if (sent)
            {
                paymentTimer.Start();
            }

            else
            {
                // On failure the message depends on the connection type, with separate texts for
                // types 1 and 2 and one text for all others; it stays 5 s before release.
                messageLabel.Text = Translator.Translate(StringDecoder.bcq(-1572198597));

                deviceMessageLabel.Visible = false;

                var deviceMessage = string.Empty;

                if (CounterState.GetConnectionType() == 1)
                {
                    deviceMessage = StringDecoder.bcq(-1572198575);
                }

                else if (CounterState.GetConnectionType() == 2)
                {
                    deviceMessage = StringDecoder.bcq(-1572198551);
                }

                else
                {
                    deviceMessage = StringDecoder.bcq(-1572198525);
                }

                ShowMessage(deviceMessage, StringDecoder.bcq(-1572134982));

                await Task.Delay(5000);

                ReleaseTill();
            }
        }
        catch
        {
            // Any exception drops the parked payment and releases the till before rethrowing. As
            // the method is async void, the exception reaches the UI thread's synchronization
            // context, not the caller.
            ClearPendingPayment();

            ReleaseTill();

            throw;
        }
    }

    /// <summary>
    /// Polls the scale every 200 ms until the token is cancelled and calls ShowScaleWeight only
    /// when the reading changes.
    /// </summary>
    private async Task MonitorScaleAsync(System.Threading.CancellationToken token)
    {
        decimal? lastWeight = null;

        while (!token.IsCancellationRequested)
        {
            SerialScale currentScale = null;

            try
            {
                // The scale is fetched again on each pass, so a scale replaced in StateHolder is
                // picked up.
                currentScale = StateHolder.GetScale();

                if (currentScale != null && currentScale.EnsureOpen())
                {
                    var reading = currentScale.GetLastWeight();

                    if (reading.HasValue)
                    {
                        var weight = reading.Value;

                        // Only changes are reported. Readings of 1.25, 1.25 and 1.30 show 1.25 and
                        // then 1.30.
                        if (!lastWeight.HasValue || lastWeight.Value != weight)
                        {
                            lastWeight = weight;

                            ShowScaleWeight((decimal?)weight);
                        }
                    }

                    else
                    {
                        // A missing reading clears the shown weight once, not on every pass.
                        if (lastWeight.HasValue)
                        {
                            lastWeight = null;

                            ShowScaleWeight((decimal?)null);
                        }
                    }
                }
                else
                {
                    // A missing scale, or one that EnsureOpen cannot open, also clears the shown
                    // weight once.
                    if (lastWeight.HasValue)
                    {
                        lastWeight = null;

                        ShowScaleWeight((decimal?)null);
                    }
                }

                currentScale = null;
            }

            catch
            {
                // An unavailable scale is reported once as null, so no stale weight stays shown.
                if (lastWeight.HasValue)
                {
                    lastWeight = null;

                    ShowScaleWeight((decimal?)null);
                }
            }

            try
            {
                // Cancelling the token makes the delay throw, which ends the loop.
                await Task.Delay(200, token);
            }

            catch
            {
                break;
            }
        }
    }
}

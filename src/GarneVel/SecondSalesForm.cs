/*
 * Runs a sales screen: on load it shows the admin or the user button, works out an empty total,
 * reloads the customers and the three group lists, and locks quantity and price until an item is
 * chosen. The customer and product buttons open modal pickers, and their results come back through
 * PrepareSaleAsync and SetSelectedProduct; each product change reads the price again and
 * recomputes the total. RefreshGroupsAsync fills the group combos from the data service, only the
 * focused combo or all three when none has focus. The handlers share customers, selectedCustomer,
 * SelectedProduct and groups, and each database read runs in Task.Run, with its result applied
 * after the await.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClosedXML.Excel;
using GarneVel;
using static System.Net.WebRequestMethods;
using Image = System.Drawing.Image;
using System.Text.Json;
using System.Linq;

namespace GarneVel
{
    public sealed partial class SecondSalesForm : BaseForm
    {
        //*****************************************************************************          DŞ KODLAR YÖNETİCİ DEĞIŞKENLER        ***************************************************************************************//
        public Clss_Urunler SelectedProduct = new Clss_Urunler();
        /// <summary>
        /// Kept in step with SelectedProduct, since RefreshTotalsAsync and SetSelectedProduct
        /// assign both fields together.
        /// </summary>
        public List<Clss_Urunler> Products = new List<Clss_Urunler>();
        Clss_Urunler currentProduct = new Clss_Urunler();
        /// <summary>
        /// Taken once when the form is built and then called from Task.Run worker threads for
        /// products, groups and customers.
        /// </summary>
        IDataService dataService = SessionStore.GetDataService();
        /// <summary>
        /// Used here to size the form to the screen in the constructor.
        /// </summary>
        ReportViewer reportViewer = new ReportViewer();
        /// <summary>
        /// The customer a keep-reload appends and selects; ResetCustomerView replaces it with a
        /// blank entry.
        /// </summary>
        Clss_Musteriler selectedCustomer = new Clss_Musteriler();
        /// <summary>
        /// Holds the last group read, with null entries already removed.
        /// </summary>
        List<GroupInfo> groups = new List<GroupInfo>();
        List<Clss_Raporlar> reports = new List<Clss_Raporlar>();
        /// <summary>
        /// The master customer list; the combo only ever gets a copy of it through RebindCustomers,
        /// so edits here show after the next rebind.
        /// </summary>
        List<Clss_Musteriler> customers = new List<Clss_Musteriler>();
        List<Clss_Barkodlar> barcodes1 = new List<Clss_Barkodlar>();
        List<Clss_Barkodlar> barcodes2 = new List<Clss_Barkodlar>();
        List<Clss_Barkodlar> barcodes3 = new List<Clss_Barkodlar>();
        /// <summary>
        /// The last total, SelectedProduct.satisFiyati1 times the parsed quantity; a price of 12.50
        /// and quantity 3 give 37.50.
        /// </summary>
        decimal amount = 0;
        bool flagA = false; bool flagB = false; bool flagC = false; bool flagD = false; bool flagE = false; string textValue = string.Empty; bool flagF = false;

        //------------------------**** DEĞİŞKEN TANIMLAMALARI ****---------------------//

        bool optionA = true;
        bool optionB = true;
        bool optionC = false;

        private int numberA;
        private bool flagG;
        private decimal amountA;
        private decimal amountB;
        private decimal amountC;
        private int numberB;
        private string textA;
        private string textB;
        private string textC;
        private string textD;

        private IContainer components = null;

        private ContextMenuStrip contextMenuStrip1;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem1;
        private Button button1;
        private Button button2;
        private TextBox textBox1;
        private TextBox txtQuantity;
        private Label label1;
        private Label label2;
        private TextBox textBox2;
        private Label label3;
        /// <summary>
        /// Read-only; its text is written by RefreshTotalsAsync.
        /// </summary>
        private TextBox txtTotal;
        private Label label4;
        private RadioButton radioButton1;
        private Label label5;
        private RadioButton radioButton2;
        private TextBox textBox3;
        private Label label6;
        private Button button3;
        private Label label7;
        private TextBox textBox4;
        private Label label8;
        private Label label9;
        private TextBox textBox5;
        private Label label10;
        private Label label11;
        private ComboBox cmbGroup2;
        private TextBox textBox6;
        private ComboBox cmbGroup1;
        private Label label12;
        private ComboBox cmbGroup3;
        private TextBox textBox7;
        private ComboBox comboBox1;
        private Label label13;
        private ComboBox cmbCustomers;
        private TextBox txtPrice;
        private Button button4;
        private Label label14;
        private Button button5;
        private Label label15;
        private Button button6;
        private TextBox txtBarcode;
        private Button button7;
        private Label label16;
        private PictureBox pictureBox1;
        private Label label17;
        private ComboBox comboBox2;
        private Label lblUserType;
        private TextBox textBox8;
        private Button button8;
        private GroupBox groupBox1;
        /// <summary>
        /// Hidden until SetSelectedProduct meets an item with no sale price; BlinkWarningAsync then
        /// centres it and hides it again.
        /// </summary>
        private Label lblWarning;
        private Label label18;
        private TextBox textBox9;
        private TextBox textBox10;
        private Label label19;
        private Button button9;
        private GroupBox groupBox2;
        private Button button10;
        private Panel panel1;
        private Label label20;
        private Button btnUser;
        private Button btnAdmin;
        private Label label21;
        private TextBox textBox11;
        private TextBox textBox12;
        private CheckBox checkBox1;
        private GroupBox groupBox3;
        private TextBox textBox13;
        private Label label22;
        private TextBox textBox14;
        private Label label23;
        private TextBox textBox15;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Button button11;
        private TextBox textBox16;
        private TextBox textBox17;
        private Button button12;

        //constructor


        public SecondSalesForm()
        {
            InitializeComponent();

            // Role is compared ignoring case; any role other than "Yönetici" gets this text placed
            // in the price box.
            if (!string.Equals(UpdateChecker2.GetCurrentRole(), "Yönetici", StringComparison.OrdinalIgnoreCase))
            {
                txtPrice.Text = "Fiyat Değiştir";
            }

            // Format lets the handler change the text each customer item shows, on top of the
            // DisplayMember "adSoyad".
            cmbCustomers.Format += Yardimcilar.MusteriCarpierOgren;

            SuspendLayout();
            // Passes the same 1442 × 794 size the designer gives ClientSize, inside a suspended
            // layout so the controls are arranged once on resume.
            reportViewer.SetupFormToScreen(this, 1442, 794);
            lblUserType.Text = ControlNames.GetUserType();
            ResumeLayout(true);
        }


        protected override void OnActivated(EventArgs e)
        {
            // Base runs first, so Activated subscribers are raised before eob is called.
            base.OnActivated(e);
            ActivationState.eob();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private async void SecondSalesForm_Load(object sender, EventArgs e)
        {
            SuspendLayout();

            // The admin and user buttons share one location, so exactly one of them is made
            // visible, decided by comparing the language value to a fixed string.
            if (ControlNames.GetLanguage() == StringDecoder.bcq(-1572106699))
            {
                btnAdmin.Visible = true;
                btnUser.Visible = false;
            }
            else
            {
                btnAdmin.Visible = false;
                btnUser.Visible = true;
            }

            // Here txtQuantity is still empty, so the parse fails, the quantity counts as 0 and
            // the total shows 0 in the culture's n2 form.
            await RefreshTotalsAsync();
            // With false the customer list is rebuilt with the blank entry selected, and the group
            // lists are read again.
            await PrepareSaleAsync(false);
            // Quantity and price stay locked until SetSelectedProduct opens them for a chosen
            // item.
            SetInputEnabled(false);

            // The barcode is read before ResetSaleFields clears it, so this order decides whether
            // focus moves to quantity.
            if (!string.IsNullOrEmpty(txtBarcode.Text))
            {
                txtQuantity.Focus();
            }

            // Leaves a fresh line with no barcode and a quantity of "1", ready for the next item.
            ResetSaleFields();
            TextBoxColors.Apply(txtTotal, Color.White, Color.Green);
            ResumeLayout(true);
        }

        private async void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            // The 2 matches the kind LoadCustomersFromDatabase passes to GetCustomers; the dialog
            // is disposed when the handler ends.
            using var dlg = new CustomerEditForm(0, 2, true);
            dlg.ShowDialog();

            // Closing without a choice leaves ChosenCustomer null, and the current sale and list
            // stay as they were.
            if (dlg.ChosenCustomer != null)
            {
                // A positive id keeps that customer selected; id 0 or below falls back to the sale
                // without a customer and also refreshes the groups.
                if (dlg.ChosenCustomer.idNo > 0)
                {
                    selectedCustomer = dlg.ChosenCustomer;
                    await PrepareSaleAsync(true);
                }

                else
                {
                    await PrepareSaleAsync(false);
                }
            }
        }

        private async void ShowProductDialog()
        {
            // The picker is filtered by the group of whichever group combo holds focus at this
            // moment; an empty name stands for all three.
            using var dlg = new ItemListForm(GetSelectedGroupName());
            dlg.ShowDialog();
            // A non-product result, such as a picker closed without a choice, is ignored, but the
            // total is still recomputed below.
            SetSelectedProduct(dlg.GetChosenProduct());
            await RefreshTotalsAsync();
        }

        private async Task BlinkWarningAsync()
        {
            // Centres the warning; at the design size 1442 × 794 with the label's 600 × 60 this
            // gives left 421 and top 367.
            lblWarning.Left = (ClientSize.Width - lblWarning.Width) / 2;
            lblWarning.Top = (ClientSize.Height - lblWarning.Height) / 2;

            int count = 0;
            // Runs nine steps of 250 ms, about 2.25 s: odd counts 1, 3, 5, 7, 9 turn the barcode
            // red and even counts turn it white, so it ends on red before the reset below.
            while (count < 9)
            {
                count++;
                if (count % 2 == 1)
                {
                    txtBarcode.BackColor = Color.Red;
                }
                else
                {
                    txtBarcode.BackColor = Color.White;
                }
                await Task.Delay(250);
            }

            // Restores the same light yellow the designer gives txtBarcode.
            txtBarcode.BackColor = Color.FromArgb(255, 255, 192);
            lblWarning.Visible = false;
        }

        /// <summary>
        /// Each combo is cleared only when it is the focused one, or when no group combo has focus;
        /// the same test decides which combos get names, so an unfocused combo keeps its old items
        /// while another is reloaded.
        /// </summary>
        private async Task RefreshGroupsAsync()
        {
            if (GetSelectedGroupName() == StringDecoder.bcq(-1572100225) || string.IsNullOrEmpty(GetSelectedGroupName()))
            {
                cmbGroup1.Items.Clear();
                cmbGroup1.Text = string.Empty;
            }
            if (GetSelectedGroupName() == StringDecoder.bcq(-1572100190) || string.IsNullOrEmpty(GetSelectedGroupName()))
            {
                cmbGroup2.Items.Clear();
                cmbGroup2.Text = string.Empty;
            }
            if (GetSelectedGroupName() == StringDecoder.bcq(-1572100170) || string.IsNullOrEmpty(GetSelectedGroupName()))
            {
                cmbGroup3.Items.Clear();
                cmbGroup3.Text = string.Empty;
            }

            groups.Clear();
            // The read runs on a worker thread. GetSelectedGroupName is asked again after this
            // await, so the filling below follows the focus at that later point.
            groups = await Task.Run(() => LoadGroupsFromDatabase());
            // Null entries are dropped here because the OrderBy key below reads g.grupAdi.
            groups = groups.Where(g => g != null).ToList();

            // Set when the third group type contains one particular name; it then chooses the
            // third combo's default text.
            bool hasDefaultGroup = false;
            // Names are added in ascending order of grupAdi, so each combo lists them sorted.
            foreach (GroupInfo group in groups.OrderBy(g => g.grupAdi))
            {
                string groupType = group.grupTuru;
                if (groupType == StringDecoder.bcq(-1572100225))
                {
                    if (GetSelectedGroupName() == StringDecoder.bcq(-1572100225) || string.IsNullOrEmpty(GetSelectedGroupName()))
                    {
                        cmbGroup1.Items.Add(group.grupAdi);
                    }
                }
                else if (groupType == StringDecoder.bcq(-1572100190))
                {
                    if (GetSelectedGroupName() == StringDecoder.bcq(-1572100190) || string.IsNullOrEmpty(GetSelectedGroupName()))
                    {
                        cmbGroup2.Items.Add(group.grupAdi);
                    }
                }
                else if (groupType == StringDecoder.bcq(-1572100170))
                {
                    if (GetSelectedGroupName() == StringDecoder.bcq(-1572100170) || string.IsNullOrEmpty(GetSelectedGroupName()))
                    {
                        cmbGroup3.Items.Add(group.grupAdi);
                        if (group.grupAdi == StringDecoder.bcq(-1572188102))
                        {
                            hasDefaultGroup = true;
                        }
                    }
                }
            }

            string selectedGroup = GetSelectedGroupName();
            // The focused combo shows the translated "Tümü" text; with no focus all three get the
            // localized default, with the third combo using another translated text when
            // hasDefaultGroup is set.
            if (selectedGroup == StringDecoder.bcq(-1572100225))
            {
                cmbGroup1.Text = GetAllGroupsText();
            }
            else if (selectedGroup == StringDecoder.bcq(-1572100170))
            {
                cmbGroup3.Text = GetAllGroupsText();
            }
            else if (selectedGroup == StringDecoder.bcq(-1572100190))
            {
                cmbGroup2.Text = GetAllGroupsText();
            }
            else
            {
                cmbGroup1.Text = Localization.GetValue(StringDecoder.bcq(-1572100204));
                cmbGroup2.Text = Localization.GetValue(StringDecoder.bcq(-1572100204));
                cmbGroup3.Text = hasDefaultGroup ? Translator.Translate(StringDecoder.bcq(-1572236933)) : Localization.GetValue(StringDecoder.bcq(-1572100204));
            }
        }

        /// <summary>
        /// Without keeping, the list is rebuilt as the blank entry (id 0) followed by the database
        /// customers; three stored customers give four entries, and SelectedValue 0 selects the
        /// blank one.
        /// </summary>
        private async Task ReloadCustomersAsync(bool keepSelectedCustomer)
        {
            // The binding is dropped first, so the combo shows nothing while the list changes and
            // then gets a fresh copy from RebindCustomers.
            cmbCustomers.DataSource = null;

            // Keeping the selected customer appends it without clearing the list, only when the
            // list does not hold it yet.
            if (keepSelectedCustomer)
            {
                if (!customers.Exists(c => c.idNo == selectedCustomer.idNo))
                    customers.Add(selectedCustomer);
                RebindCustomers();
                // Selects by idNo, which works because RebindCustomers sets ValueMember to "idNo"
                // again before binding.
                cmbCustomers.SelectedValue = selectedCustomer.idNo;
                return;
            }

            customers.Clear();
            // Must come after the Clear so the blank entry is always first in the list.
            ResetCustomerView();
            customers.AddRange(await Task.Run(() => LoadCustomersFromDatabase()));
            RebindCustomers();
            cmbCustomers.SelectedValue = 0;
        }
    }
}

using System.Drawing;
using System.Windows.Forms;

public sealed partial class CustomerEditForm
{
    /// <summary>The credit limit: the card stores it, and the tills check a sale on account against it.</summary>
    private Label limitLabel;
    private TextBox limitTextBox;

    private void InitializeComponent()
    {
        headerPanel = new Panel();
        headerLabel = new Label();
        searchLabel = new Label();
        searchTextBox = new TextBox();
        detailsGroupBox = new GroupBox();
        typeLabel = new Label();
        individualRadioButton = new RadioButton();
        corporateRadioButton = new RadioButton();
        otherRadioButton = new RadioButton();
        codeLabel = new Label();
        codeTextBox = new TextBox();
        nameLabel = new Label();
        nameTextBox = new TextBox();
        companyLabel = new Label();
        companyTextBox = new TextBox();
        phoneLabel = new Label();
        phoneMaskedTextBox = new MaskedTextBox();
        mobileLabel = new Label();
        mobileMaskedTextBox = new MaskedTextBox();
        emailLabel = new Label();
        emailTextBox = new TextBox();
        cityLabel = new Label();
        cityTextBox = new TextBox();
        districtLabel = new Label();
        districtTextBox = new TextBox();
        addressLabel = new Label();
        addressTextBox = new TextBox();
        taxOfficeLabel = new Label();
        taxOfficeTextBox = new TextBox();
        taxNumberLabel = new Label();
        taxNumberTextBox = new TextBox();
        limitLabel = new Label();
        limitTextBox = new TextBox();
        noteLabel = new Label();
        noteTextBox = new TextBox();
        infoLabel = new Label();
        saveButton = new Button();
        cancelButton = new Button();
        headerPanel.SuspendLayout();
        detailsGroupBox.SuspendLayout();
        SuspendLayout();

        headerPanel.Name = "headerPanel";
        headerPanel.Dock = DockStyle.Top;
        headerPanel.Height = 55;
        headerPanel.BackColor = Color.SteelBlue;
        headerPanel.Controls.Add(headerLabel);
        headerLabel.Name = "headerLabel";
        headerLabel.Dock = DockStyle.Fill;
        headerLabel.ForeColor = Color.White;
        headerLabel.Font = new Font(Font.FontFamily, 14f, FontStyle.Bold);
        headerLabel.TextAlign = ContentAlignment.MiddleLeft;
        headerLabel.Text = "Müşteri Kartı";

        searchLabel.Name = "searchLabel";
        searchLabel.Text = "Ara";
        searchLabel.Location = new Point(20, 72);
        searchLabel.AutoSize = true;
        searchTextBox.Name = "searchTextBox";
        searchTextBox.Location = new Point(150, 68);
        searchTextBox.Size = new Size(500, 23);
        searchTextBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        searchTextBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
        searchTextBox.TextChanged += searchTextBox_TextChanged;

        detailsGroupBox.Name = "detailsGroupBox";
        detailsGroupBox.Text = "Bilgiler";
        detailsGroupBox.Location = new Point(20, 105);
        detailsGroupBox.Size = new Size(640, 480);
        Label[] labels = { typeLabel, codeLabel, nameLabel, companyLabel, phoneLabel, mobileLabel, emailLabel, cityLabel, districtLabel, taxOfficeLabel, taxNumberLabel, limitLabel, addressLabel, noteLabel };
        string[] texts = { "Tür", "Kod", "Ad Soyad", "Firma", "Telefon", "Cep Telefonu", "E-posta", "İl", "İlçe", "Vergi Dairesi", "Vergi No", "Limit", "Adres", "Not" };
        for (int i = 0; i < labels.Length; i++)
        {
            labels[i].Text = texts[i];
            labels[i].Location = new Point(15, 30 + i * 30);
            labels[i].AutoSize = true;
        }
        typeLabel.Name = "typeLabel";
        individualRadioButton.Name = "individualRadioButton";
        individualRadioButton.Text = "Bireysel";
        individualRadioButton.Location = new Point(130, 26);
        individualRadioButton.AutoSize = true;
        corporateRadioButton.Name = "corporateRadioButton";
        corporateRadioButton.Text = "Kurumsal";
        corporateRadioButton.Location = new Point(250, 26);
        corporateRadioButton.AutoSize = true;
        otherRadioButton.Name = "otherRadioButton";
        otherRadioButton.Text = "Diğer";
        otherRadioButton.Location = new Point(370, 26);
        otherRadioButton.AutoSize = true;
        Control[] boxes = { codeTextBox, nameTextBox, companyTextBox, phoneMaskedTextBox, mobileMaskedTextBox, emailTextBox, cityTextBox, districtTextBox, taxOfficeTextBox, taxNumberTextBox, limitTextBox };
        string[] names = { "codeTextBox", "nameTextBox", "companyTextBox", "phoneMaskedTextBox", "mobileMaskedTextBox", "emailTextBox", "cityTextBox", "districtTextBox", "taxOfficeTextBox", "taxNumberTextBox", "limitTextBox" };
        for (int i = 0; i < boxes.Length; i++)
        {
            boxes[i].Name = names[i];
            boxes[i].Location = new Point(130, 57 + i * 30);
            boxes[i].Size = new Size(490, 23);
        }
        limitTextBox.TextAlign = HorizontalAlignment.Right;
        addressTextBox.Name = "addressTextBox";
        addressTextBox.Location = new Point(130, 387);
        addressTextBox.Size = new Size(490, 26);
        noteTextBox.Name = "noteTextBox";
        noteTextBox.Location = new Point(130, 417);
        noteTextBox.Size = new Size(490, 50);
        noteTextBox.Multiline = true;
        noteLabel.Location = new Point(15, 420);
        addressLabel.Location = new Point(15, 390);
        detailsGroupBox.Controls.AddRange(labels);
        detailsGroupBox.Controls.AddRange(new Control[] { individualRadioButton, corporateRadioButton, otherRadioButton });
        detailsGroupBox.Controls.AddRange(boxes);
        detailsGroupBox.Controls.AddRange(new Control[] { addressTextBox, noteTextBox });

        infoLabel.Name = "infoLabel";
        infoLabel.ForeColor = Color.Firebrick;
        infoLabel.Location = new Point(20, 595);
        infoLabel.Size = new Size(640, 23);
        saveButton.Name = "saveButton";
        saveButton.Text = "Kaydet";
        saveButton.Location = new Point(350, 630);
        saveButton.Size = new Size(150, 40);
        saveButton.Click += saveButton_Click;
        cancelButton.Name = "cancelButton";
        cancelButton.Text = "İptal";
        cancelButton.Location = new Point(510, 630);
        cancelButton.Size = new Size(150, 40);
        cancelButton.DialogResult = DialogResult.Cancel;

        Controls.AddRange(new Control[] { searchLabel, searchTextBox, detailsGroupBox, infoLabel, saveButton, cancelButton, headerPanel });
        CancelButton = cancelButton;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "CustomerEditForm";
        Text = "Müşteri Kartı";
        headerPanel.ResumeLayout(false);
        detailsGroupBox.ResumeLayout(false);
        detailsGroupBox.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}

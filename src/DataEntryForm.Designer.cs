using System.Drawing;
using System.Windows.Forms;

public sealed partial class DataEntryForm
{
    private void InitializeComponent()
    {
        titleLabel = new Label();
        barcodeLabel = new Label();
        barcodeTextBox = new TextBox();
        nameLabel = new Label();
        nameTextBox = new TextBox();
        priceLabel = new Label();
        priceTextBox = new TextBox();
        stockLabel = new Label();
        stockTextBox = new TextBox();
        categoryLabel = new Label();
        categoryTextBox = new TextBox();
        unitLabel = new Label();
        unitTextBox = new TextBox();
        noteLabel = new Label();
        noteTextBox = new TextBox();
        saveButton = new Button();
        SuspendLayout();

        titleLabel.Text = "Veri Girişi";
        titleLabel.Font = new Font(Font.FontFamily, 14f, FontStyle.Bold);
        titleLabel.Location = new Point(20, 15);
        titleLabel.AutoSize = true;
        Label[] labels = { barcodeLabel, nameLabel, priceLabel, stockLabel, categoryLabel, unitLabel, noteLabel };
        TextBox[] boxes = { barcodeTextBox, nameTextBox, priceTextBox, stockTextBox, categoryTextBox, unitTextBox, noteTextBox };
        string[] texts = { "Barkod", "Ürün adı", "Fiyat", "Stok", "Kategori", "Birim", "Not" };
        for (int i = 0; i < labels.Length; i++)
        {
            labels[i].Text = texts[i];
            labels[i].Location = new Point(20, 70 + i * 40);
            labels[i].AutoSize = true;
            boxes[i].Location = new Point(140, 66 + i * 40);
            boxes[i].Size = new Size(400, 23);
        }
        saveButton.Text = "Kaydet";
        saveButton.Location = new Point(440, 350);
        saveButton.Size = new Size(100, 32);
        saveButton.Click += SaveButton_Click;

        Controls.Add(titleLabel);
        Controls.AddRange(labels);
        Controls.AddRange(boxes);
        Controls.Add(saveButton);
        ClientSize = new Size(1288, 764);
        Text = "Veri Girişi";
        ResumeLayout(false);
        PerformLayout();
    }
}

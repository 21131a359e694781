using System.Drawing;
using System.Windows.Forms;

public sealed partial class FilterOptionsForm
{
	private void InitializeComponent()
	{
		headerPanel = new Panel();
		headerLabel = new Label();
		sortGroupBox = new GroupBox();
		ascendingRadioButton = new RadioButton();
		descendingRadioButton = new RadioButton();
		rangeGroupBox = new GroupBox();
		minPriceLabel = new Label();
		minPriceTextBox = new TextBox();
		maxPriceLabel = new Label();
		maxPriceTextBox = new TextBox();
		minStockLabel = new Label();
		minStockTextBox = new TextBox();
		maxStockLabel = new Label();
		maxStockTextBox = new TextBox();
		applyButton = new Button();
		clearButton = new Button();
		cancelButton = new Button();
		headerPanel.SuspendLayout();
		sortGroupBox.SuspendLayout();
		rangeGroupBox.SuspendLayout();
		SuspendLayout();

		headerPanel.Dock = DockStyle.Top;
		headerPanel.Height = 45;
		headerPanel.BackColor = Color.SteelBlue;
		headerPanel.Controls.Add(headerLabel);
		headerLabel.Text = "Filtre Seçenekleri";
		headerLabel.ForeColor = Color.White;
		headerLabel.Font = new Font(Font.FontFamily, 13f, FontStyle.Bold);
		headerLabel.Location = new Point(12, 10);
		headerLabel.AutoSize = true;

		sortGroupBox.Text = "Stoka göre sıralama";
		sortGroupBox.Location = new Point(12, 55);
		sortGroupBox.Size = new Size(360, 55);
		sortGroupBox.Controls.AddRange(new Control[] { ascendingRadioButton, descendingRadioButton });
		ascendingRadioButton.Name = "ascendingRadioButton";
		ascendingRadioButton.Text = "Artan";
		ascendingRadioButton.Location = new Point(15, 22);
		ascendingRadioButton.AutoSize = true;
		descendingRadioButton.Name = "descendingRadioButton";
		descendingRadioButton.Text = "Azalan";
		descendingRadioButton.Location = new Point(150, 22);
		descendingRadioButton.AutoSize = true;

		rangeGroupBox.Text = "Aralıklar";
		rangeGroupBox.Location = new Point(12, 120);
		rangeGroupBox.Size = new Size(360, 150);
		Label[] labels = { minPriceLabel, maxPriceLabel, minStockLabel, maxStockLabel };
		TextBox[] boxes = { minPriceTextBox, maxPriceTextBox, minStockTextBox, maxStockTextBox };
		string[] names = { "minPriceTextBox", "maxPriceTextBox", "minStockTextBox", "maxStockTextBox" };
		string[] texts = { "En düşük fiyat", "En yüksek fiyat", "En az stok", "En çok stok" };
		for (int i = 0; i < labels.Length; i++)
		{
			labels[i].Text = texts[i];
			labels[i].Location = new Point(15, 28 + i * 30);
			labels[i].AutoSize = true;
			boxes[i].Name = names[i];
			boxes[i].Location = new Point(150, 25 + i * 30);
			boxes[i].Size = new Size(190, 23);
			rangeGroupBox.Controls.Add(labels[i]);
			rangeGroupBox.Controls.Add(boxes[i]);
		}

		applyButton.Name = "applyButton";
		applyButton.Text = "Uygula";
		applyButton.Location = new Point(12, 282);
		applyButton.Size = new Size(110, 30);
		applyButton.Click += applyButton_Click;
		clearButton.Name = "clearButton";
		clearButton.Text = "Temizle";
		clearButton.Location = new Point(137, 282);
		clearButton.Size = new Size(110, 30);
		clearButton.Click += clearButton_Click;
		cancelButton.Name = "cancelButton";
		cancelButton.Text = "İptal";
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.Location = new Point(262, 282);
		cancelButton.Size = new Size(110, 30);

		Controls.AddRange(new Control[] { headerPanel, sortGroupBox, rangeGroupBox, applyButton, clearButton, cancelButton });
		ClientSize = new Size(384, 325);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		StartPosition = FormStartPosition.CenterParent;
		AcceptButton = applyButton;
		CancelButton = cancelButton;
		Text = "Filtre Seçenekleri";
		headerPanel.ResumeLayout(false);
		headerPanel.PerformLayout();
		sortGroupBox.ResumeLayout(false);
		sortGroupBox.PerformLayout();
		rangeGroupBox.ResumeLayout(false);
		rangeGroupBox.PerformLayout();
		ResumeLayout(false);
	}
}

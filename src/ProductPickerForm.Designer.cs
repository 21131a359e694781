using System.Drawing;
using System.Windows.Forms;

public sealed partial class ProductPickerForm
{
	private void InitializeComponent()
	{
		topPanel = new Panel();
		titleLabel = new Label();
		searchLabel = new Label();
		searchTextBox = new TextBox();
		selectionCheckBox = new CheckBox();
		productGrid = new DataGridView();
		((System.ComponentModel.ISupportInitialize)productGrid).BeginInit();
		topPanel.SuspendLayout();
		SuspendLayout();

		topPanel.Dock = DockStyle.Top;
		topPanel.Height = 80;
		topPanel.Controls.AddRange(new Control[] { titleLabel, searchLabel, searchTextBox, selectionCheckBox });
		titleLabel.Text = "Ürün Seç";
		titleLabel.Font = new Font(Font.FontFamily, 14f, FontStyle.Bold);
		titleLabel.Location = new Point(10, 8);
		titleLabel.AutoSize = true;
		searchLabel.Text = "Ara";
		searchLabel.Location = new Point(10, 48);
		searchLabel.AutoSize = true;
		searchTextBox.Location = new Point(50, 44);
		searchTextBox.Size = new Size(350, 23);
		searchTextBox.TextChanged += SearchTextBox_TextChanged;
		selectionCheckBox.Text = "Seçileni aktar";
		selectionCheckBox.Location = new Point(420, 45);
		selectionCheckBox.AutoSize = true;

		productGrid.Dock = DockStyle.Fill;
		productGrid.ReadOnly = true;
		productGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		productGrid.MultiSelect = false;

		Controls.Add(productGrid);
		Controls.Add(topPanel);
		ClientSize = new Size(1170, 628);
		Text = "Ürün Seç";
		Load += ProductPickerForm_Load;
		((System.ComponentModel.ISupportInitialize)productGrid).EndInit();
		topPanel.ResumeLayout(false);
		ResumeLayout(false);
	}
}

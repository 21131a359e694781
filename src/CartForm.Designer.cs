using System.Drawing;
using System.Windows.Forms;

public sealed partial class CartForm
{
	private void InitializeComponent()
	{
		titleLabel = new Label();
		searchTextBox = new TextBox();
		quantityTextBox = new TextBox();
		cartGrid = new DataGridView();
		totalLabel = new Label();
		((System.ComponentModel.ISupportInitialize)cartGrid).BeginInit();
		SuspendLayout();

		titleLabel.Name = "titleLabel";
		titleLabel.Text = "Sepetiniz";
		titleLabel.Font = new Font(Font.FontFamily, 18f, FontStyle.Bold);
		titleLabel.Location = new Point(12, 12);
		titleLabel.Size = new Size(700, 40);
		searchTextBox.Name = "searchTextBox";
		searchTextBox.ReadOnly = true;
		searchTextBox.Location = new Point(900, 20);
		searchTextBox.Size = new Size(250, 23);
		quantityTextBox.Name = "quantityTextBox";
		quantityTextBox.ReadOnly = true;
		quantityTextBox.Location = new Point(1160, 20);
		quantityTextBox.Size = new Size(100, 23);
		cartGrid.Name = "cartGrid";
		cartGrid.Location = new Point(12, 60);
		cartGrid.Size = new Size(1250, 540);
		cartGrid.RowHeadersVisible = false;
		cartGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		cartGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		totalLabel.Name = "totalLabel";
		totalLabel.Font = new Font(Font.FontFamily, 28f, FontStyle.Bold);
		totalLabel.TextAlign = ContentAlignment.MiddleRight;
		totalLabel.Location = new Point(612, 610);
		totalLabel.Size = new Size(650, 60);

		ClientSize = new Size(1280, 690);
		Controls.AddRange(new Control[] { titleLabel, searchTextBox, quantityTextBox, cartGrid, totalLabel });
		Text = "Müşteri Ekranı";
		((System.ComponentModel.ISupportInitialize)cartGrid).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}
}

using System.Drawing;
using System.Windows.Forms;

public sealed partial class ItemListForm
{
    private void InitializeComponent()
    {
        Label searchLabel = new Label();
        Label codeLabel = new Label();
        Label nameLabel = new Label();
        Label groupLabel = new Label();
        searchTextBox = new TextBox();
        codeTextBox = new TextBox();
        nameTextBox = new TextBox();
        groupTextBox = new TextBox();
        itemsGrid = new DataGridView();
        countLabel = new Label();
        selectButton = new Button();
        closeButton = new Button();
        ((System.ComponentModel.ISupportInitialize)itemsGrid).BeginInit();
        SuspendLayout();

        searchLabel.Text = "Ara";
        searchLabel.Location = new Point(10, 14);
        searchLabel.AutoSize = true;
        searchTextBox.Name = "searchTextBox";
        searchTextBox.Location = new Point(60, 10);
        searchTextBox.Size = new Size(415, 23);
        searchTextBox.TextChanged += Filter_TextChanged;
        codeLabel.Text = "Kod";
        codeLabel.Location = new Point(10, 49);
        codeLabel.AutoSize = true;
        codeTextBox.Name = "codeTextBox";
        codeTextBox.Location = new Point(60, 45);
        codeTextBox.Size = new Size(90, 23);
        codeTextBox.TextChanged += Filter_TextChanged;
        nameLabel.Text = "Ad";
        nameLabel.Location = new Point(160, 49);
        nameLabel.AutoSize = true;
        nameTextBox.Name = "nameTextBox";
        nameTextBox.Location = new Point(190, 45);
        nameTextBox.Size = new Size(130, 23);
        nameTextBox.TextChanged += Filter_TextChanged;
        groupLabel.Text = "Grup";
        groupLabel.Location = new Point(330, 49);
        groupLabel.AutoSize = true;
        groupTextBox.Name = "groupTextBox";
        groupTextBox.Location = new Point(375, 45);
        groupTextBox.Size = new Size(100, 23);
        groupTextBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        groupTextBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
        groupTextBox.TextChanged += Filter_TextChanged;

        itemsGrid.Name = "itemsGrid";
        itemsGrid.Location = new Point(10, 80);
        itemsGrid.Size = new Size(465, 610);
        itemsGrid.ReadOnly = true;
        itemsGrid.AllowUserToAddRows = false;
        itemsGrid.RowHeadersVisible = false;
        itemsGrid.MultiSelect = false;
        itemsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        itemsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        itemsGrid.Columns.Add("stokKodu", "Kod");
        itemsGrid.Columns.Add("urunAdi", "Ürün Adı");
        itemsGrid.Columns.Add("grup", "Grup");
        itemsGrid.Columns.Add("satisFiyati1", "Fiyat");
        itemsGrid.Columns.Add("mevcutStok", "Stok");
        itemsGrid.CellDoubleClick += (s, e) => selectButton_Click(s, e);

        countLabel.Name = "countLabel";
        countLabel.Location = new Point(10, 712);
        countLabel.AutoSize = true;
        selectButton.Name = "selectButton";
        selectButton.Text = "Seç";
        selectButton.Location = new Point(255, 702);
        selectButton.Size = new Size(105, 35);
        selectButton.Click += selectButton_Click;
        closeButton.Name = "closeButton";
        closeButton.Text = "Kapat";
        closeButton.Location = new Point(370, 702);
        closeButton.Size = new Size(105, 35);
        closeButton.DialogResult = DialogResult.Cancel;

        Controls.AddRange(new Control[] { searchLabel, searchTextBox, codeLabel, codeTextBox, nameLabel, nameTextBox, groupLabel, groupTextBox, itemsGrid, countLabel, selectButton, closeButton });
        AcceptButton = selectButton;
        CancelButton = closeButton;
        ClientSize = new Size(489, 754);
        StartPosition = FormStartPosition.CenterParent;
        Text = "Ürün Listesi";
        ((System.ComponentModel.ISupportInitialize)itemsGrid).EndInit();
        ResumeLayout(false);
    }
}

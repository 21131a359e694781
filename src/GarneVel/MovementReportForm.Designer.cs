using System.Drawing;
using System.Windows.Forms;

namespace GarneVel
{
public sealed partial class MovementReportForm
{
  private void InitializeComponent()
  {
    this.startDatePicker = new DateTimePicker();
    this.endDatePicker = new DateTimePicker();
    this.codeComboBox = new ComboBox();
    this.userComboBox = new ComboBox();
    this.codeLabel = new Label();
    this.userLabel = new Label();
    this.startLabel = new Label();
    this.endLabel = new Label();
    this.allCodesRadioButton = new RadioButton();
    this.firstCodeSetRadioButton = new RadioButton();
    this.secondCodeSetRadioButton = new RadioButton();
    this.listButton = new Button();
    this.movementGrid = new DataGridView();
    this.incomingLabel = new Label();
    this.outgoingLabel = new Label();
    this.balanceLabel = new Label();
    this.incomingTextBox = new TextBox();
    this.outgoingTextBox = new TextBox();
    this.balanceTextBox = new TextBox();
    ((System.ComponentModel.ISupportInitialize) this.movementGrid).BeginInit();
    this.SuspendLayout();

    ReportViewer.Alanlar(new[] { this.startLabel, this.endLabel, this.codeLabel, this.userLabel }, new Control[] { this.startDatePicker, this.endDatePicker, this.codeComboBox, this.userComboBox },
      new[] { "Başlangıç", "Bitiş", "Kod", "Kullanıcı" }, 10, 10, 270, 0, 80, 170);
    this.codeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
    RadioButton[] sets = { this.allCodesRadioButton, this.firstCodeSetRadioButton, this.secondCodeSetRadioButton };
    string[] texts = { "Tüm kodlar", "TSLM, TSLU, Lout, Lin", "TSCM, TSCU, Cout, Cin" };
    for (int i = 0; i < sets.Length; i++)
    {
      sets[i].Text = texts[i];
      sets[i].SetBounds(10 + 220 * i, 42, 210, 24);
    }
    this.allCodesRadioButton.Checked = true;
    this.listButton.Name = "listButton";
    this.listButton.Text = "Listele";
    this.listButton.SetBounds(1100, 6, 130, 32);
    this.listButton.Click += (sender, e) => this.ListMovements();
    this.movementGrid.SetBounds(10, 72, 1385, 610);
    this.movementGrid.ReadOnly = true;
    this.movementGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
    ReportViewer.Alanlar(new[] { this.incomingLabel, this.outgoingLabel, this.balanceLabel }, new[] { this.incomingTextBox, this.outgoingTextBox, this.balanceTextBox }, new[] { "Giriş", "Çıkış", "Bakiye" }, 10, 695, 300, 0, 70, 180);
    this.incomingTextBox.ReadOnly = this.outgoingTextBox.ReadOnly = this.balanceTextBox.ReadOnly = true;

    this.Controls.AddRange(new Control[] { this.startLabel, this.startDatePicker, this.endLabel, this.endDatePicker, this.codeLabel, this.codeComboBox, this.userLabel, this.userComboBox, this.allCodesRadioButton, this.firstCodeSetRadioButton, this.secondCodeSetRadioButton,
      this.listButton, this.movementGrid, this.incomingLabel, this.incomingTextBox, this.outgoingLabel, this.outgoingTextBox, this.balanceLabel, this.balanceTextBox });
    this.ClientSize = new Size(1405, 735);
    this.Text = "Hareket Raporu";
    ((System.ComponentModel.ISupportInitialize) this.movementGrid).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();
  }
}
}

using System.Drawing;
using System.Windows.Forms;

public sealed partial class LanguageSelectForm
{
    private void InitializeComponent()
    {
        label1 = new Label();
        button1 = new Button();
        RadioButton[] buttons =
        {
            radioButton1 = new RadioButton(), radioButton2 = new RadioButton(), radioButton3 = new RadioButton(),
            radioButton4 = new RadioButton(), radioButton5 = new RadioButton(), radioButton6 = new RadioButton(),
            radioButton7 = new RadioButton(), radioButton8 = new RadioButton(), radioButton9 = new RadioButton(),
            radioButton10 = new RadioButton(), radioButton11 = new RadioButton(), radioButton12 = new RadioButton(),
            radioButton13 = new RadioButton(), radioButton14 = new RadioButton(),
        };
        string[] names =
        {
            "İngilizce", "Almanca", "Fransızca", "Arapça", "Rusça", "Azerice", "Türkçe",
            "Farsça", "İspanyolca", "İtalyanca", "Yunanca", "Bulgarca", "Gürcüce", "Kazakça",
        };
        SuspendLayout();

        label1.Text = "Program dilini seçin";
        label1.Font = new Font(Font.FontFamily, 12f, FontStyle.Bold);
        label1.Location = new Point(30, 20);
        label1.AutoSize = true;
        Controls.Add(label1);
        for (int i = 0; i < buttons.Length; i++)
        {
            buttons[i].Name = "radioButton" + (i + 1);
            buttons[i].Text = names[i];
            buttons[i].Location = new Point(40, 60 + i * 42);
            buttons[i].Size = new Size(300, 32);
            Controls.Add(buttons[i]);
        }
        button1.Name = "button1";
        button1.Text = "Kaydet";
        button1.Location = new Point(40, 660);
        button1.Size = new Size(160, 40);
        button1.Click += button1_Click;
        Controls.Add(button1);

        AcceptButton = button1;
        Name = "LanguageSelectForm";
        Text = "Dil Seçimi";
        ResumeLayout(false);
        PerformLayout();
    }
}

using System.Drawing;
using System.Windows.Forms;

public sealed partial class MainForm2
{
    private void ckw()
    {
        components = new System.ComponentModel.Container();
        reminderTimer = new System.Windows.Forms.Timer(components);
        checkTimer = new System.Windows.Forms.Timer(components);
        mainToolStrip = new ToolStrip();
        toolButton1 = new ToolStripButton("Satış");
        toolButton2 = new ToolStripButton("Satış 2");
        toolButton3 = new ToolStripButton("Ürünler");
        toolButton4 = new ToolStripButton("Ürün Girişi");
        toolButton5 = new ToolStripButton("Stok Kartı");
        toolButton6 = new ToolStripButton("Stok Aktarımı");
        toolButton7 = new ToolStripButton("Stok Raporu");
        toolButton8 = new ToolStripButton("Müşteriler");
        toolButton9 = new ToolStripButton("Tedarikçiler");
        toolButton10 = new ToolStripButton("Faturalar");
        toolButton11 = new ToolStripButton("Raporlar");
        toolButton12 = new ToolStripButton("Personel Ödemeleri");
        toolButton13 = new ToolStripButton("Dil");
        toolButton14 = new ToolStripButton("Lisans");
        toolButton15 = new ToolStripButton("Çıkış");
        adminDropDownButton = new ToolStripDropDownButton("Yönetim");
        menuItem1 = new ToolStripMenuItem("Kullanıcılar");
        menuItem2 = new ToolStripMenuItem("Kullanıcı Girişi");
        dropDownButton2 = new ToolStripDropDownButton("Diğer");
        menuItem3 = new ToolStripMenuItem("Ürün Listesi");
        menuItem4 = new ToolStripMenuItem("Barkodlar");
        menuItem5 = new ToolStripMenuItem("Stok Sayımı");
        menuItem6 = new ToolStripMenuItem("Ürün Kalemleri");
        menuItem7 = new ToolStripMenuItem("Rapor Listesi");
        menuItem8 = new ToolStripMenuItem("Hesap Raporu");
        menuItem9 = new ToolStripMenuItem("Hareket Raporu");
        menuItem10 = new ToolStripMenuItem("Rapor Seçenekleri");
        menuItem11 = new ToolStripMenuItem("Güncelleme");
        menuItem12 = new ToolStripMenuItem("Etkinleştirme");
        menuItem13 = new ToolStripMenuItem("Anahtar Girişi");
        pictureBox1 = new PictureBox();
        firstInputTextBox = new TextBox();
        secondInputTextBox = new TextBox();
        resultTextBox = new TextBox();
        SuspendLayout();

        adminDropDownButton.DropDownItems.AddRange(new ToolStripItem[] { menuItem1, menuItem2 });
        dropDownButton2.DropDownItems.AddRange(new ToolStripItem[] { menuItem3, menuItem4, menuItem5, menuItem6, menuItem7, menuItem8, menuItem9, menuItem10, menuItem11, menuItem12, menuItem13 });
        mainToolStrip.Items.AddRange(new ToolStripItem[] { toolButton1, toolButton2, toolButton3, toolButton4, toolButton5, toolButton6, toolButton7, toolButton8, toolButton9, toolButton10, toolButton11, toolButton12, dropDownButton2, adminDropDownButton, toolButton13, toolButton14, toolButton15 });
        mainToolStrip.Dock = DockStyle.Top;
        mainToolStrip.ImageScalingSize = new Size(32, 32);
        mainToolStrip.Name = "mainToolStrip";

        pictureBox1.Name = "pictureBox1";
        pictureBox1.Size = new Size(320, 200);
        pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;

        firstInputTextBox.Name = "firstInputTextBox";
        firstInputTextBox.Location = new Point(12, 860);
        firstInputTextBox.Size = new Size(200, 23);
        secondInputTextBox.Name = "secondInputTextBox";
        secondInputTextBox.Location = new Point(220, 860);
        secondInputTextBox.Size = new Size(200, 23);
        resultTextBox.Name = "resultTextBox";
        resultTextBox.Location = new Point(428, 860);
        resultTextBox.Size = new Size(400, 23);
        resultTextBox.ReadOnly = true;

        Controls.Add(pictureBox1);
        Controls.Add(firstInputTextBox);
        Controls.Add(secondInputTextBox);
        Controls.Add(resultTextBox);
        Controls.Add(mainToolStrip);
        Name = "MainForm2";
        Text = "Satış ve Stok";
        WindowState = FormWindowState.Maximized;
        Load += MainForm2_Load;
        ResumeLayout(false);
        PerformLayout();
    }
}

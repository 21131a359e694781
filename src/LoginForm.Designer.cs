using System.Net.Http.Headers;
using System.Text.Json;
using System.Collections.Concurrent;
using System.Windows.Forms;

public sealed partial class LoginForm : BaseForm
{
    #region Designer Generated

    private System.Windows.Forms.TextBox textBox1;
    private System.Windows.Forms.TextBox textBox2;
    private System.Windows.Forms.TextBox textBox3;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox textBox4;
    private System.Windows.Forms.TextBox textBox5;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Button button2;

    private System.ComponentModel.IContainer components = null;

    public LoginForm()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        bool disposeComponents = disposing && components != null;

        if (disposeComponents)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        label1 = new Label();
        label2 = new Label();
        label3 = new Label();
        label4 = new Label();
        textBox1 = new TextBox();
        textBox2 = new TextBox();
        button1 = new Button();
        button2 = new Button();
        SuspendLayout();

        label1.Text = "Kullanıcı Girişi";
        label1.Font = new System.Drawing.Font(Font.FontFamily, 14f, System.Drawing.FontStyle.Bold);
        label1.Location = new System.Drawing.Point(20, 15);
        label1.AutoSize = true;
        label2.Text = "Kullanıcı adı";
        label2.Location = new System.Drawing.Point(20, 62);
        label2.AutoSize = true;
        textBox1.Name = "textBox1";
        textBox1.Location = new System.Drawing.Point(130, 58);
        textBox1.Size = new System.Drawing.Size(200, 23);
        label3.Text = "Şifre";
        label3.Location = new System.Drawing.Point(20, 97);
        label3.AutoSize = true;
        textBox2.Name = "textBox2";
        textBox2.Location = new System.Drawing.Point(130, 93);
        textBox2.Size = new System.Drawing.Size(200, 23);
        textBox2.UseSystemPasswordChar = true;
        label4.Name = "label4";
        label4.ForeColor = System.Drawing.Color.Firebrick;
        label4.Location = new System.Drawing.Point(20, 128);
        label4.Size = new System.Drawing.Size(310, 20);
        button1.Name = "button1";
        button1.Text = "Giriş";
        button1.Location = new System.Drawing.Point(130, 155);
        button1.Size = new System.Drawing.Size(95, 30);
        button1.Click += button1_Click;
        button2.Name = "button2";
        button2.Text = "İptal";
        button2.Location = new System.Drawing.Point(235, 155);
        button2.Size = new System.Drawing.Size(95, 30);
        button2.DialogResult = DialogResult.Cancel;

        Controls.AddRange(new Control[] { label1, label2, textBox1, label3, textBox2, label4, button1, button2 });
        AcceptButton = button1;
        CancelButton = button2;
        ClientSize = new System.Drawing.Size(360, 205);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        StartPosition = FormStartPosition.CenterScreen;
        Name = "LoginForm";
        Text = "Giriş";
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
}

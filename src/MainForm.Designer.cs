using System.Net.Http.Headers;
using System.Text.Json;
using System.Collections.Concurrent;
using System.Windows.Forms;

public sealed partial class MainForm : BaseForm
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

    public MainForm()
    {
        pr();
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

    #endregion
}

using System.Drawing;
using System.Windows.Forms;

public sealed partial class TaskProgressForm
{
    private void InitializeComponent()
    {
        pnlUst = new Panel();
        pnlAlt = new Panel();
        lblBaslik = new Label();
        lblAciklama = new Label();
        prgIlerleme = new ProgressBar();
        lblYuzde = new Label();
        btnKapat = new Button();
        pnlUst.SuspendLayout();
        pnlAlt.SuspendLayout();
        SuspendLayout();

        pnlUst.Dock = DockStyle.Top;
        pnlUst.Height = 90;
        pnlUst.Controls.Add(lblAciklama);
        pnlUst.Controls.Add(lblBaslik);
        lblBaslik.Font = new Font(Font.FontFamily, 12f, FontStyle.Bold);
        lblBaslik.Location = new Point(15, 12);
        lblBaslik.Size = new Size(450, 25);
        lblAciklama.Location = new Point(15, 42);
        lblAciklama.Size = new Size(450, 45);

        pnlAlt.Dock = DockStyle.Fill;
        pnlAlt.Controls.Add(prgIlerleme);
        pnlAlt.Controls.Add(lblYuzde);
        pnlAlt.Controls.Add(btnKapat);
        prgIlerleme.Location = new Point(15, 8);
        prgIlerleme.Size = new Size(390, 24);
        lblYuzde.Location = new Point(412, 10);
        lblYuzde.Size = new Size(55, 20);
        lblYuzde.Text = "%0";
        btnKapat.Text = "Kapat";
        btnKapat.Location = new Point(375, 42);
        btnKapat.Size = new Size(90, 30);
        btnKapat.Visible = false;
        btnKapat.DialogResult = DialogResult.Cancel;

        ClientSize = new Size(480, 175);
        Controls.Add(pnlAlt);
        Controls.Add(pnlUst);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        CancelButton = btnKapat;
        pnlUst.ResumeLayout(false);
        pnlAlt.ResumeLayout(false);
        ResumeLayout(false);
    }

    /// <summary>Shows the percentage the work reports, kept within 0..100.</summary>
    private void IlerlemeGuncelle(int yuzde)
    {
        yuzde = Math.Max(prgIlerleme.Minimum, Math.Min(prgIlerleme.Maximum, yuzde));
        prgIlerleme.Value = yuzde;
        lblYuzde.Text = "%" + yuzde;
    }
}

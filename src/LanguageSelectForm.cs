/*
 * Lets the user pick one language from radio buttons whose names serve as the language values. The
 * constructor checks the button named by the current language, falling back to radioButton7. The
 * save button writes the checked name into the settings from AppPaths.Oku, stores them with
 * AppPaths.Kaydet, passes the name to Translator and closes with OK.
 */
using System.ComponentModel;

public sealed partial class LanguageSelectForm : BaseForm
{
    #region Kontroller

    private RadioButton radioButton1;
    private RadioButton radioButton2;
    private RadioButton radioButton3;
    private RadioButton radioButton4;
    private RadioButton radioButton5;
    private RadioButton radioButton6;
    private RadioButton radioButton7;
    private RadioButton radioButton8;
    private RadioButton radioButton9;
    private RadioButton radioButton10;
    private RadioButton radioButton11;
    private RadioButton radioButton12;
    private RadioButton radioButton13;
    private RadioButton radioButton14;
    private Button button1;
    private Label label1;

    #endregion

    #region Değişkenler

    ReportViewer reportViewer = new ReportViewer();

    private IContainer components = null;

    #endregion

    public LanguageSelectForm()
    {
        InitializeComponent();
        reportViewer.SetupFormToScreen(this, 688, 805);

        // Stays false when no radio button's name matches, as with an unset or unknown language
        // value, and then the default below is checked.
        bool found = false;

        // Controls holds only the form's direct children, so only radio buttons placed straight on
        // the form take part.
        foreach (var control in this.Controls)
        {
            if (control is RadioButton rb)
            {
                // The radio button whose name equals the value from GetLanguage() is checked.
                if (rb.Name == ControlNames.GetLanguage())
                {
                    rb.Checked = true;

                    found = true;
                }
            }
        }

        // Makes sure one button is checked, so the save handler has a name to store.
        if (!found) radioButton7.Checked = true;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Saves the chosen language and makes it current; forms shown afterwards use it.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
        foreach (Control control in Controls)
        {
            if (control is RadioButton rb && rb.Checked)
            {
                // The settings are read fresh and only Dil is changed, so the other fields keep
                // the values Oku returned when they are written back.
                Clss_UygulamaAyarlari settings = AppPaths.Oku();
                settings.Dil = rb.Name;
                AppPaths.Kaydet(settings);
                Translator.SetLanguage(rb.Name);
            }
        }
        // OK tells a caller of ShowDialog that a language was saved.
        DialogResult = DialogResult.OK;
        Close();
    }
}

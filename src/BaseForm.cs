/*
 * Base for the app's forms; it translates each form through Translator just before it first
 * becomes visible or when it loads.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System;

[DesignerCategory("Form")]
public partial class BaseForm : Form
{
    public BaseForm()
    {
    }
    protected override void SetVisibleCore(bool value)
    {
        // Translation runs before base.SetVisibleCore, so the form does not appear with
        // untranslated text.
        if (value && !IsLocalized())
        {
            ApplyLocalization();
        }
        base.SetVisibleCore(value);
    }
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        if (!IsLocalized() && !base.IsDisposed)
        {
            ApplyLocalization();
        }
    }

    private bool IsLocalized() => Translator.IsApplied(this);

    private void ApplyLocalization() => Translator.Apply(this);
}

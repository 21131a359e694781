/*
 * Checks four small dialogs by clicking their buttons on a shown form. It then reads back the
 * private field or property that each click sets.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static FormAccess;

public class DialogTests
{
    [Fact]
    public void YesNoDialogYesSetsResult()
    {
        using (var dialog = new YesNoDialog())
        {
            Assert.False(Field<bool>(dialog, "result"));
            Click(dialog, "yesButton");
            Assert.True(Field<bool>(dialog, "result"));
            // No is not clicked here. The test only checks that noButton closes the dialog with
            // DialogResult.No.
            Assert.Equal(DialogResult.No, Find<Button>(dialog, "noButton").DialogResult);
        }
    }

    [Fact]
    public void ValueEntryFormTypedAmountBecomesDeger()
    {
        using (var form = new ValueEntryForm("Tutar", "Tutarı giriniz"))
        {
            Assert.Equal("Tutarı giriniz", Find<Label>(form, "lblMesaj").Text);
            // Unparseable text leaves Deger at its default 0 and the dialog unclosed. A number
            // written in the current culture's format is then accepted.
            Find<TextBox>(form, "txtDeger").Text = "abc";
            Click(form, "btnTamam");
            Assert.Equal(0m, form.Deger);
            Assert.Equal(DialogResult.None, form.DialogResult);
            Find<TextBox>(form, "txtDeger").Text = 12.5m.ToString();
            Click(form, "btnTamam");
            Assert.Equal(12.5m, form.Deger);
            Assert.Equal(DialogResult.OK, form.DialogResult);
        }
    }

    [Fact]
    public void InputDialogOkHandsBackTheText()
    {
        using (var dialog = new InputDialog())
        {
            Assert.Null(Field<string>(dialog, "inputText"));
            Find<TextBox>(dialog, "textBox1").Text = "Not";
            Click(dialog, "button1");
            Assert.Equal("Not", Field<string>(dialog, "inputText"));
        }
    }

    [Fact]
    public void SelectionFormOkHandsBackTheChosenOption()
    {
        // Options split on semicolons and newlines and are trimmed, so this text gives three
        // items, and index 1 is Kart.
        using (var form = new SelectionForm("Nakit; Kart\nVeresiye"))
        {
            ListBox list = Find<ListBox>(form, "optionsListBox");
            Assert.Equal(new object[] { "Nakit", "Kart", "Veresiye" }, list.Items.Cast<object>().ToArray());
            list.SelectedIndex = 1;
            Click(form, "okButton");
            Assert.Equal("Kart", Field<string>(form, "selectedValue"));
        }
    }
}

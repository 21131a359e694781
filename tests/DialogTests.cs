using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static FormAccess;

public class DialogTests
{
    [Fact]
    public void MessageDialogInfoOnlyLeavesOkAsTheOnlyAnswer()
    {
        using (var dialog = new MessageDialog("Başlık", "Mesaj", true))
        {
            Assert.Equal("Başlık", dialog.Text);
            Assert.Equal("Mesaj", Find<Label>(dialog, "messageLabel").Text);
            Button ok = Find<Button>(dialog, "okButton");
            Assert.Equal(DialogResult.OK, ok.DialogResult);
            Assert.Same(ok, dialog.CancelButton);
            Assert.Equal(DialogResult.Cancel, Find<Button>(dialog, "cancelButton").DialogResult);
        }
    }

    [Fact]
    public void MessageDialog2YesSetsResult()
    {
        using (var dialog = new MessageDialog2())
        {
            Assert.False(Field<bool>(dialog, "result"));
            Click(dialog, "yesButton");
            Assert.True(Field<bool>(dialog, "result"));
            Assert.Equal(DialogResult.No, Find<Button>(dialog, "noButton").DialogResult);
        }
    }

    [Fact]
    public void MessageFormShowsTitleAndListButton()
    {
        using (var form = new MessageForm("Fiyat Panosu", "Fiyat Listesi"))
        {
            Assert.Equal("Fiyat Panosu", form.Text);
            Assert.Equal("Fiyat Panosu", Find<Label>(form, "titleLabel").Text);
            Assert.Equal("Fiyat Listesi", Find<Button>(form, "listButton").Text);
            Assert.Equal(DialogResult.Cancel, Find<Button>(form, "closeButton").DialogResult);
        }
    }

    [Fact]
    public void MessageForm2TypedAmountBecomesDeger()
    {
        using (var form = new MessageForm2("Tutar", "Tutarı giriniz"))
        {
            Assert.Equal("Tutarı giriniz", Find<Label>(form, "lblMesaj").Text);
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
    public void InputDialog2ShowsPromptAndMasksPassword()
    {
        using (var dialog = new InputDialog2("Şifre", "Şifrenizi giriniz", "1234", true))
        {
            Assert.Equal("Şifre", dialog.Text);
            Assert.Equal("Şifrenizi giriniz", Find<Label>(dialog, "label1").Text);
            TextBox box = Find<TextBox>(dialog, "textBox1");
            Assert.Equal("1234", box.Text);
            Assert.True(box.UseSystemPasswordChar);
            Assert.Equal(DialogResult.OK, Find<Button>(dialog, "button1").DialogResult);
        }
    }

    [Fact]
    public void SelectionFormOkHandsBackTheChosenOption()
    {
        using (var form = new SelectionForm("Nakit; Kart\nVeresiye"))
        {
            ListBox list = Find<ListBox>(form, "optionsListBox");
            Assert.Equal(new object[] { "Nakit", "Kart", "Veresiye" }, list.Items.Cast<object>().ToArray());
            list.SelectedIndex = 1;
            Click(form, "okButton");
            Assert.Equal("Kart", Field<string>(form, "selectedValue"));
        }
    }

    [Fact]
    public void SimpleEntryFormHoldsComboAndBoxForOk()
    {
        using (var form = new SimpleEntryForm())
        {
            Find<ComboBox>(form, "fieldCombo").Text = "Grup";
            Find<TextBox>(form, "fieldBox").Text = "Meyve";
            Assert.Equal("Grup", Find<ComboBox>(form, "fieldCombo").Text);
            Assert.Equal("Meyve", Find<TextBox>(form, "fieldBox").Text);
            Assert.Equal(DialogResult.OK, Find<Button>(form, "okButton").DialogResult);
            Assert.Equal(DialogResult.Cancel, Find<Button>(form, "cancelButton").DialogResult);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

/// <summary>
/// Form helpers every screen uses: its size on this screen, hover colours and phone masks.
/// </summary>
public sealed partial class ReportViewer
{
    private readonly Dictionary<Control, Color> hoverColors = new Dictionary<Control, Color>();

    /// <summary>
    /// Gives the form its design size, shrunk with its controls where the screen is smaller, and
    /// centres it.
    /// </summary>
    public void SetupFormToScreen(Form form, double width, double height)
    {
        Rectangle area = Screen.PrimaryScreen.WorkingArea;
        double scale = Math.Min(1.0, Math.Min(area.Width / width, area.Height / height));
        ScaleX = ScaleY = scale;
        form.StartPosition = FormStartPosition.CenterScreen;
        form.Size = new Size((int)width, (int)height);
        if (scale < 1.0)
            form.Scale(new SizeF((float)scale, (float)scale));
    }

    /// <summary>Colours the control the mouse enters.</summary>
    public void Control_MouseEnter(object sender, EventArgs e)
    {
        if (sender is Control control)
        {
            if (!hoverColors.ContainsKey(control))
                hoverColors[control] = control.BackColor;
            control.BackColor = Color.LightSteelBlue;
        }
    }

    /// <summary>Gives the control the mouse leaves its colour back.</summary>
    public void Control_MouseLeave(object sender, EventArgs e)
    {
        if (sender is Control control && hoverColors.TryGetValue(control, out Color color))
        {
            control.BackColor = color;
            hoverColors.Remove(control);
        }
    }

    /// <summary>Sets the phone number mask on the boxes.</summary>
    public static void MaskeleriAyarla(MaskedTextBox[] boxes)
    {
        foreach (MaskedTextBox box in boxes)
            box.Mask = "(000) 000 00 00";
    }

    /// <summary>The program's culture, Turkish.</summary>
    public static CultureInfo GetCulture() => CultureInfo.GetCultureInfo("tr-TR");
}

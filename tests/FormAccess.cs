using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Reaches a form's private controls and members, as its own code does.
/// </summary>
internal static class FormAccess
{
    private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

    public static T Field<T>(object target, string name)
        => (T)target.GetType().GetField(name, Flags).GetValue(target);

    public static object Call(object target, string name, params object[] args)
        => target.GetType().GetMethod(name, Flags, null, System.Array.ConvertAll(args, a => a.GetType()), null).Invoke(target, args);

    // PerformClick clicks only a button that can be selected, so the form is shown (not modal).
    public static void Click(Form form, string button)
    {
        if (!form.Visible)
            form.Show();
        Find<Button>(form, button).PerformClick();
    }

    public static T Find<T>(Form form, string name) where T : Control
        => (T)form.Controls.Find(name, true)[0];

    /// <summary>Lets the form's messages run until done holds, for ten seconds at most.</summary>
    public static void Pump(Func<bool> done)
    {
        DateTime end = DateTime.Now.AddSeconds(10);
        while (!done() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        Xunit.Assert.True(done());
    }
}

using System.Reflection;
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

    // A form's awaits come back on the test thread, so its messages are pumped while waiting.
    public static void Pump(System.Threading.Tasks.Task task)
    {
        while (!task.IsCompleted)
            Application.DoEvents();
        task.GetAwaiter().GetResult();
    }

    public static void PumpUntil(System.Func<bool> done)
    {
        for (int i = 0; i < 300 && !done(); i++)
        {
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
        }
    }
}

using System.Linq;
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

    /// <summary>Calls the member whose parameters take these arguments (null fits any reference).</summary>
    public static object Call(object target, string name, params object[] args)
    {
        MethodInfo method = target.GetType().GetMethods(Flags).First(m => m.Name == name && m.GetParameters().Length == args.Length
            && m.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i]) || p.ParameterType.IsByRef).All(ok => ok));
        try
        {
            return method.Invoke(method.IsStatic ? null : target, args);
        }
        catch (TargetInvocationException e)
        {
            throw e.InnerException;
        }
    }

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
        System.DateTime end = System.DateTime.Now.AddSeconds(10);
        while (!done() && System.DateTime.Now < end)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(10);
        }
        Xunit.Assert.True(done());
    }

    /// <summary>Opens the screen from the main window's entry, as a user does, checks it and closes it.</summary>
    public static void FromMainWindow<T>(string entry, System.Action<T> check) where T : Form
    {
        using (var main = new MainForm())
        {
            Field<ToolStripItem>(main, entry).PerformClick();
            T form = Application.OpenForms.OfType<T>().Single();
            try
            {
                check(form);
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}

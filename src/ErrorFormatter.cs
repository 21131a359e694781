using System;
using System.Reflection;

public static partial class ErrorFormatter
{
    /// <summary>
    /// The message of the error that really happened: wrappers from tasks and reflection are
    /// opened, and each inner cause adds its own line.
    /// </summary>
    public static string Format(Exception ex)
    {
        while ((ex is AggregateException || ex is TargetInvocationException) && ex.InnerException != null)
            ex = ex.InnerException;
        string mesaj = ex.Message;
        for (Exception inner = ex.InnerException; inner != null; inner = inner.InnerException)
            mesaj += Environment.NewLine + inner.Message;
        return mesaj;
    }
}

using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

public static partial class ConnectionGuard
{
    private static SynchronizationContext syncContext = null;
    private static int pendingChecks = 0;
    private static int failedChecks = 0;
    private static int maxRetries = 1;

    /// <summary>
    /// Returns true without checking when SessionStore.UsesServerDatabase() is false, so showWarning has no effect
    /// in that case.
    /// </summary>
    public static async Task<bool> CheckConnectionAsync(bool showWarning)
    {
        if (!SessionStore.UsesServerDatabase())
        {
            return true;
        }
        bool connected = false;
        try
        {
            // The worker body only returns true, so connected is false only if the task itself
            // throws.
            connected = await Task.Run(delegate
            {
                try
                {
                    return true;
                }
                catch
                {
                    return false;
                }
            }).ConfigureAwait(continueOnCapturedContext: true);
        }
        catch
        {
            connected = false;
        }
        if (connected)
        {
            return true;
        }
        // CountFailedCheck runs on every failure before the warning, whether or not showWarning is set.
        CountFailedCheck();
        if (showWarning)
        {
            MessageBox.Show(Translator.Translate(StringDecoder.bcq(-1572216107)), Translator.Translate(StringDecoder.bcq(-1572216085)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        return false;
    }
}

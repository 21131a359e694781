public static partial class ProgressPoller
{
    public readonly partial struct PollResult
    {
        public PollResult(bool isSuccess, bool isRunning, string statusMessage)
        {
            this.isSuccess = isSuccess;
            this.isRunning = isRunning;
            this.statusMessage = statusMessage;
        }

        /// <summary>The check succeeded.</summary>
        public bool IsSuccess() => isSuccess;

        /// <summary>The check is still running, so polling goes on.</summary>
        public bool IsRunning() => isRunning;

        /// <summary>The check's last status message.</summary>
        public string GetStatusMessage() => statusMessage;
    }
}

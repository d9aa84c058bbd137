namespace FensaLio.UI.Dialogs
{
    /// <summary>
    /// The resource keys of the message dialog's button captions.
    /// </summary>
    public static class Message
    {
        public const string buttonTextAbort = "buttonTextAbort";
        public const string buttonTextRetry = "buttonTextRetry";
        public const string buttonTextIgnore = "buttonTextIgnore";
        public const string buttonTextOK = "buttonTextOK";
        public const string buttonTextCancel = "buttonTextCancel";
        public const string buttonTextYes = "buttonTextYes";
        public const string buttonTextNo = "buttonTextNo";
    }
}

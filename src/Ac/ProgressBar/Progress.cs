namespace Ac.ProgressBar
{
    /// <summary>
    /// Settings of the shared progress dialog.
    /// </summary>
    public static class Progress
    {
        public static bool ShowCancelButton { get; private set; } = true;

        public static void HideCancelButton()
        {
            ShowCancelButton = false;
        }
    }
}

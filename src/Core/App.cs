namespace Core
{
    /// <summary>
    /// The program's fixed names and texts. AppName also names the data folder
    /// ApplicationData\Torsavan\AppName\ that holds Options.xml and the list files.
    /// </summary>
    public static class App
    {
        public const string AppName = "Audio CD Ripper";
        public const string AppEmptyListViewMessage = "Insert an audio CD into the drive to list its tracks.";
        public const int AppNumberOfFreeTrialDays = 30;
        /// <summary>
        /// The order page opened by the Order buttons.
        /// </summary>
        public const string AppRegisterLicense = "https://example.com/order";
    }
}

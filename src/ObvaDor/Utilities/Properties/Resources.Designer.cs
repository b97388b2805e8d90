namespace ObvaDor.Utilities.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static readonly System.Resources.ResourceManager resourceManager =
            new System.Resources.ResourceManager("ObvaDor.Utilities.Properties.Resources", typeof(Resources).Assembly);

        internal static string ApplicationData_ProductD11 => resourceManager.GetString("ApplicationData_ProductD11");

        internal static string ApplicationData_SubProductD11 => resourceManager.GetString("ApplicationData_SubProductD11");
    }
}

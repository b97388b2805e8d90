namespace ObvaDor.Revit.FramingExtensions4D.Resources.ML
{
    /// <summary>
    /// The smart assemblies texts.
    /// </summary>
    public static class SmartAssembliesML
    {
        public static string GetString(string key)
        {
            return Ac.Mui.Localization.GetString(key);
        }
    }
}

namespace ObvaDor.Revit.FramingExtensions4D.Forms.AssemblyErrorReport
{
    /// <summary>
    /// The kind of problem an assembly error report entry tells of.
    /// </summary>
    public enum ReportItemType
    {
        SettingAssemblyViewNameFailed
    }
}

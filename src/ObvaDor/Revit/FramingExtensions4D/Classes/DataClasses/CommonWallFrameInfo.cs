namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// What a frame's host element records about the frame.
    /// </summary>
    public class CommonWallFrameInfo
    {
        public ToolsSettings ToolsSettings { get; } = new ToolsSettings();
    }
}

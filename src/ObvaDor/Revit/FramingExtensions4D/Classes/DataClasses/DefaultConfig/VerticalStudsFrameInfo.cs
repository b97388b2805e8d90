namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// The old setting of the vertical studs of a frame.
    /// </summary>
    public class VerticalStudsFrameInfo : CommonTypeInfoBase
    {
        public bool Rotate180 { get; set; }

        public bool UseCoreData { get; set; }
    }
}

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    /// <summary>
    /// A layout of items along an axis: how many, how far apart at most, from where and by which rule.
    /// </summary>
    public class XAxisSettings
    {
        public double FixedNumber { get; set; }

        public double FixedMaximalDistance { get; set; }

        public int FixedNumberInteger { get; set; }

        public LayoutDirection LayoutDirection { get; set; }

        public LayoutRule LayoutRule { get; set; }
    }
}

/*
 * Extension method that reports whether an additional horizontal element type marks an element
 * added as external.
 */
namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement
{
    public static class AdditionalHorizontalElementTypeExtensions
    {
        //IsExternal

        public static bool IsExternal(this AdditionalHorizontalElementType enu)
        {
            // True only for AddedAsExternalElement; every other value returns false.
            return enu == AdditionalHorizontalElementType.AddedAsExternalElement;
        }
    }
}

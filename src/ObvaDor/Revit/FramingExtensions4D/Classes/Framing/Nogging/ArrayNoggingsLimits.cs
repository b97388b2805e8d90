/*
 * Groups two Revit points, two direction vectors and a flag as public fields, filled all at once
 * by the five-argument constructor or one at a time after the empty one.
 */
namespace ObvaDor.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    using Autodesk.Revit.DB;

    public class ArrayNoggingsLimits
    {
        public XYZ StartPoint;
        public XYZ MaxPoint;
        public XYZ ArrayDirection;
        public XYZ NoggingLeftToRightDirection;
        public bool LimitIsFromStartToEnd;

        /// <summary>
        /// Leaves every XYZ field null and the flag false until callers assign them.
        /// </summary>
        public ArrayNoggingsLimits()
        {

        }

        public ArrayNoggingsLimits(XYZ startPoint, XYZ maxPoint, XYZ arrayDirection, XYZ noggingLeftToRightDirection, bool limitIsFromStartToEnd)
        {
            this.StartPoint = startPoint;
            this.MaxPoint = maxPoint;
            this.ArrayDirection = arrayDirection;
            this.NoggingLeftToRightDirection = noggingLeftToRightDirection;
            this.LimitIsFromStartToEnd = limitIsFromStartToEnd;
        }
    }
}

/*
 * Holds a vertical and a horizontal sheet size and their captions. SheetDimensions can show its
 * two sizes swapped without changing the stored values. It can also test whether a piece fits in
 * either orientation. InitDisplayAttributes fills DisplayName, DisplayImage and
 * DisplayImageSecondary. The tab's MouseEnter later turns these image values into file names. For
 * example, DisplayImage "2" with an empty secondary gives BaseImageName + "_2D_2.png" and
 * BaseImageName + "_3D.png".
 */
using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using ObvaDor.Utilities;
using Ac.Mui;
using System.Xml.Serialization;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SheetingDimensions
{
    public class SheatingDimensions
    {
        private SheetDimensions vertical = new SheetDimensions();
        private SheetDimensions horizontal = new SheetDimensions();

        public SheatingDimensions()
        {
        }

        public SheetDimensions Vertical
        {
            get { return vertical; }
            set { vertical = value; }
        }

        public SheetDimensions Horizontal
        {
            get { return horizontal; }
            set { horizontal = value; }
        }

        /// <summary>
        /// When isPart is true, the sheathing captions set first are replaced by plain horizontal
        /// and vertical captions. The images are the same in both cases.
        /// </summary>
        public void InitDisplayAttributes(bool isPart)
        {
            Horizontal.DisplayName = Localization.GetString("globalCaptionHorizontalSheating");

            if (isPart)
            {
                Horizontal.DisplayName = Localization.GetString("globalCaptionHorizontal");
            }

            Horizontal.DisplayImage = "2";
            Horizontal.DisplayImageSecondary = "";

            Vertical.DisplayName = Localization.GetString("globalCaptionVerticalSheating");

            if (isPart)
            {
                Vertical.DisplayName = Localization.GetString("globalCaptionVertical");
            }
            
            Vertical.DisplayImage = "1";
            Vertical.DisplayImageSecondary = "";
        }
    }

    public class SheetDimensions : UiGroupCaption
    {
        double width;
        double length;
        /// <summary>
        /// Only the getters read this flag; the setters always write the stored fields. So while
        /// the sizes are flipped, assigning Width changes the value that Length returns.
        /// </summary>
        bool dimensionsFliped;
        public SheetDimensions()
        {

        }

        public double Width
        {
            get
            {
                if (dimensionsFliped)
                    return length;

                return width;
            }
            set { width = value; }
        }

        [XmlIgnore]
        public double Height { get; set; }

        public double Length
        {
            get
            {
                if (dimensionsFliped)
                    return width;

                return length;
            }
            set { length = value; }
        }

        internal void Flip(bool flip)
        {
            dimensionsFliped = flip;
        }

        /// <summary>
        /// Both orientations are tried, so the flip state does not change the result. Example:
        /// Length 2500 and Width 1250 with d1 1200 and d2 2400 fail the first test (2400 &gt; 1250)
        /// but pass the second, so the method returns true.
        /// </summary>
        internal bool AllowsDimensions(double d1, double d2)
        {
            if (d1.IsLessOrEqual(Length) && d2.IsLessOrEqual(Width))
                return true;
            if (d1.IsLessOrEqual(Width) && d2.IsLessOrEqual(Length))
                return true;
            return false;
        }
    }
}

/*
 * Names the roles frame members record; each name also forms a caption key, e.g. KingStud is
 * looked up as "studTypeKingStud".
 */
namespace ObvaDor.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// The role a member plays in a frame.
    /// </summary>
    public enum StudType
    {
        /// <summary>
        /// Being first, INVALID is the value zero and so the default of an unset StudType.
        /// </summary>
        INVALID,
        Stud,
        VerticalStud,
        RidgeStud,
        TopCover,
        BottomPad,
        TopCrippleStud,
        TopCrippleRidgeStud,
        BottomCripleStud,
        BottomTrimmerStud,
        TopTrimmerStud,
        HeaderStud,
        TopSupportHeaderStud,
        KingStud,
        SillStud,
        TrimmerStud,
        TopStud,
        BottomStud,
        NoggingStud,
        WallEndFEnd
    }
}

/*
 * Declares ten tree tabs, each a TreeViewTabProviderBase whose constructor only sets a TAG and a
 * DisplayName. The TAG strings all differ, but the captions do not: "Split on Equality" appears
 * three times here, and "Common Dimensioning in View" and "Dimensioning Rules" twice each.
 */
using ObvaDor.CommonControls.UI.TreeConfiguration.Classes;

namespace ObvaDor.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// The TAG keeps the spelling StandartCuts while the caption reads Standard Cuts, so a lookup
    /// by TAG needs the former.
    /// </summary>
    public class StandartCutsTabProvider : TreeViewTabProviderBase
    {
        public StandartCutsTabProvider()
        {
            TAG = "StandartCuts";
            DisplayName = "Standard Cuts";
        }
    }

    public class OpeningsTabProvider : TreeViewTabProviderBase
    {
        public OpeningsTabProvider()
        {
            TAG = "Openings";
            DisplayName = "Openings";
        }
    }

    /// <summary>
    /// The TAG is spelled MeSplitOnEquality, unlike the class name. The Hd and Hm split tabs below
    /// differ from their class names in the same way, so code finding these tabs by TAG must use
    /// the TAG spelling.
    /// </summary>
    public class MeSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public MeSlitOnEqualityTabProvider()
        {
            TAG = "MeSplitOnEquality";
            DisplayName = "Split on Equality";
        }
    }

    /// <summary>
    /// The Hd and Hm tabs form matching triples whose captions are identical, so only the TAG
    /// prefix separates the two sets.
    /// </summary>
    public class HdCommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        public HdCommonDimensioningInViewTabProvider()
        {
            TAG = "HdCommonDimensioningInView";
            DisplayName = "Common Dimensioning in View";
        }
    }

    public class HdDimensioningRulesTabProvider : TreeViewTabProviderBase
    {
        public HdDimensioningRulesTabProvider()
        {
            TAG = "HdDimensioningRules";
            DisplayName = "Dimensioning Rules";
        }
    }

    public class HdSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public HdSlitOnEqualityTabProvider()
        {
            TAG = "HdSplitOnEquality";
            DisplayName = "Split on Equality";
        }
    }

    public class HmCommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        public HmCommonDimensioningInViewTabProvider()
        {
            TAG = "HmCommonDimensioningInView";
            DisplayName = "Common Dimensioning in View";
        }
    }

    public class HmDimensioningRulesTabProvider : TreeViewTabProviderBase
    {
        public HmDimensioningRulesTabProvider()
        {
            TAG = "HmDimensioningRules";
            DisplayName = "Dimensioning Rules";
        }
    }

    public class HmSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public HmSlitOnEqualityTabProvider()
        {
            TAG = "HmSplitOnEquality";
            DisplayName = "Split on Equality";
        }
    }

    public class SmartDimensioningTabProvider : TreeViewTabProviderBase
    {
        public SmartDimensioningTabProvider()
        {
            TAG = "SmartDimensioning";
            DisplayName = "Smart Dimensioning";
        }
    }
}

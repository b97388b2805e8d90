/*
 * Defines the tabs of a tree-view settings form: each provider sets its key, caption and side
 * image in its constructor, and the rebar providers rebuild the tab's inner image when
 * RefreshTabImages is called with the current settings view model. The inner image file name is a
 * base name plus short suffixes, one per enabled option, so each combination of options maps to
 * its own picture under Images/SM/Tabs. Exceptions during a refresh are swallowed, leaving the
 * previous inner image in place. The tag-settings and dimension-category tabs ignore the settings,
 * so their images never change after construction.
 */
using ObvaDor.CommonControls.UI.TreeConfiguration.Classes;
using System;
using System.Windows;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    public class TagSettingsTabProvider : TreeViewTabProviderBase
    {
        /// <summary>
        /// Sets only a side image; no inner image is assigned anywhere in this class, and
        /// RefreshTabImages does nothing.
        /// </summary>
        public TagSettingsTabProvider()
        {
            this.TAG = "TagSettingsTabProvider";
            this.DisplayName = "Tag Settings";
            // A WPF pack URI naming an image resource compiled into the FramingExtensions4D
            // assembly.
            this.TabOutterImage = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\OpeningsSide.png";
        }

        public void RefreshTabImages(DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
        }
    }

    public class RebarDimensionCategoriesTabProvider : TreeViewTabProviderBase
    {
        public RebarDimensionCategoriesTabProvider()
        {
            this.TAG = "RebarReinforcementCategories";
            this.DisplayName = "Dimensioning";
            this.TabOutterImage = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\DimensioningSide.png";
            // This inner image is fixed at construction, because this class's RefreshTabImages is
            // empty.
            this.TabInnerImage = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tabs\Dimensioning.png";
        }

        public void RefreshTabImages(DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
        }
    }

    public class RebarParallelTabProvider : TreeViewTabProviderBase
    {
        public RebarParallelTabProvider()
        {
            this.TAG = "DimRebars";
            this.DisplayName = "Parallel to View Plane";
            // The side image name is built from TAG, giving DimRebarsSide.png, so changing TAG
            // also changes which resource is loaded.
            this.TabOutterImage = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\" + this.TAG + "Side.png";
        }

        public void RefreshTabImages(DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                // The name is base, parallel-plane suffixes, underscore, perpendicular-plane
                // suffixes; for example distances on and faces off for the parallel plane, with
                // both on for the perpendicular plane, gives DimRebarsHVD_HVDE.png, and all
                // options off gives DimRebars_.png.
                var tabInnerImage = this.TAG;

                if (settings.RebarSettings.ParallelToViewPlane.DistancesBetweenRebars)
                    tabInnerImage += "HVD";

                if (settings.RebarSettings.ParallelToViewPlane.IncludeHostElementFaces)
                    tabInnerImage += "E";

                // The underscore is added unconditionally, so the two halves stay distinguishable
                // even when one plane adds no suffix.
                tabInnerImage += "_";

                if (settings.RebarSettings.PerpendicularToViewPlane.DistancesBetweenRebars)
                    tabInnerImage += "HVD";

                if (settings.RebarSettings.PerpendicularToViewPlane.IncludeHostElementFaces)
                    tabInnerImage += "E";

                tabInnerImage += ".png";

                // A null settings object or sub-setting throws before this assignment, so
                // TabInnerImage keeps its old value.
                this.TabInnerImage = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component/Forms/Resources/Images/SM/Tabs/" +
                    tabInnerImage;
            }
            catch { }
        }
    }

    public class RebarParallelAndPerpendicularTabProvider : TreeViewTabProviderBase
    {
        public RebarParallelAndPerpendicularTabProvider()
        {
            this.TAG = "RebarParallelAndPerpendicular";
            // Shares the side image DimRebarsSide.png with the parallel and perpendicular tabs.
            this.DisplayName = "Common Dimensioning In View";
            this.TabOutterImage = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\DimRebarsSide.png";
        }

        public void RefreshTabImages(DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                // Uses the same naming as RebarParallelTabProvider with the literal DimRebars
                // base, so both tabs show the same picture for the same settings.
                var tabInnerImage = "DimRebars";

                if (settings.RebarSettings.ParallelToViewPlane.DistancesBetweenRebars)
                    tabInnerImage += "HVD";

                if (settings.RebarSettings.ParallelToViewPlane.IncludeHostElementFaces)
                    tabInnerImage += "E";

                tabInnerImage += "_";

                if (settings.RebarSettings.PerpendicularToViewPlane.DistancesBetweenRebars)
                    tabInnerImage += "HVD";

                if (settings.RebarSettings.PerpendicularToViewPlane.IncludeHostElementFaces)
                    tabInnerImage += "E";

                tabInnerImage += ".png";

                this.TabInnerImage = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component/Forms/Resources/Images/SM/Tabs/" +
                    tabInnerImage;
            }
            catch { }
        }
    }

    public class RebarPerpendicularTabProvider : TreeViewTabProviderBase
    {
        public RebarPerpendicularTabProvider()
        {
            this.TAG = "RebarPerpendicular";
            this.DisplayName = "Perpendicular to View Plane";
            this.TabOutterImage = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\DimRebarsSide.png";
        }

        public void RefreshTabImages(DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                try
                {
                    // Same image name as the parallel and common tabs even though this tab's TAG
                    // is RebarPerpendicular; both nested catch blocks swallow the exception, so no
                    // failure leaves this method.
                    var tabInnerImage = "DimRebars";

                    if (settings.RebarSettings.ParallelToViewPlane.DistancesBetweenRebars)
                        tabInnerImage += "HVD";

                    if (settings.RebarSettings.ParallelToViewPlane.IncludeHostElementFaces)
                        tabInnerImage += "E";

                    tabInnerImage += "_";

                    if (settings.RebarSettings.PerpendicularToViewPlane.DistancesBetweenRebars)
                        tabInnerImage += "HVD";

                    if (settings.RebarSettings.PerpendicularToViewPlane.IncludeHostElementFaces)
                        tabInnerImage += "E";

                    tabInnerImage += ".png";

                    this.TabInnerImage = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tabs\" +
                        tabInnerImage;
                }
                catch { }
            }
            catch { }
        }
    }

    public class RebarDimRulesTabProvider : TreeViewTabProviderBase
    {
        public RebarDimRulesTabProvider()
        {
            this.TAG = "DimRebarsRules";
            this.DisplayName = "Dimensioning Rules";
            // Built from TAG, giving DimRebarsRulesSide.png.
            this.TabOutterImage = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\" + this.TAG + "Side.png";
        }

        public void RefreshTabImages(DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                try
                {
                    // Each rule comparison tests a different value, so at most one of BR, NL or TL
                    // is appended and any other rule adds none; E then marks UseMaxDistance.
                    // TopLeftRule with UseMaxDistance gives DimRebarsRulesTLE.png, BottomRight
                    // without it gives DimRebarsRulesBR.png.
                    var tabInnerImage = this.TAG;

                    if (settings.RebarSettings.CommonDimensioningInView.PositioningRule ==
                        RebarDimensionPositioningRules.BottomRight)
                        tabInnerImage += "BR";

                    if (settings.RebarSettings.CommonDimensioningInView.PositioningRule ==
                        RebarDimensionPositioningRules.None)
                        tabInnerImage += "NL";

                    if (settings.RebarSettings.CommonDimensioningInView.PositioningRule ==
                        RebarDimensionPositioningRules.TopLeftRule)
                        tabInnerImage += "TL";

                    if (settings.RebarSettings.CommonDimensioningInView.UseMaxDistance)
                        tabInnerImage += "E";

                    tabInnerImage += ".png";

                    this.TabInnerImage = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tabs\" +
                        tabInnerImage;
                }
                catch { }
            }
            catch { }
        }
    }

    public class RebarParallelBarSetsInViewTabProvider : TreeViewTabProviderBase
    {
        public RebarParallelBarSetsInViewTabProvider()
        {
            this.TAG = "DimRebarsParallelSet";
            this.DisplayName = "Parallel Bar Sets";
            this.TabOutterImage = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\" + this.TAG + "Side.png";
        }

        public void RefreshTabImages(DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                // Only one settings group feeds this name and no underscore is added: both options
                // on gives DimRebarsParallelSetHVDE.png.
                var tabInnerImage = this.TAG;

                if (settings.RebarSettings.ParallelBarSetsInView.DistancesBetweenRebars)
                    tabInnerImage += "HVD";

                if (settings.RebarSettings.ParallelBarSetsInView.IncludeHostElementFaces)
                    tabInnerImage += "E";

                tabInnerImage += ".png";

                this.TabInnerImage = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tabs\" +
                    tabInnerImage;
            }
            catch { }
        }
    }

    public class RebarSingleBarInViewTabProvider : TreeViewTabProviderBase
    {
        public RebarSingleBarInViewTabProvider()
        {
            this.TAG = "RebarSingle";
            this.DisplayName = "Put Dimensions for Single Bars";
            // The side image uses the literal DimRebarsSingle base rather than TAG, so changing
            // TAG leaves both image names unchanged.
            this.TabOutterImage = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\DimRebarsSingleSide.png";
        }

        public void RefreshTabImages(DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                // Suffix order is HVD, _P, I, so all three options on gives
                // DimRebarsSingleHVD_PI.png and only the face option gives DimRebarsSingleI.png;
                // the underscore appears only together with P.
                var tabInnerImage = "DimRebarsSingle";

                if (settings.RebarSettings.SingleBarInView.DistancesBetweenRebars)
                    tabInnerImage += "HVD";

                if (settings.RebarSettings.SingleBarInView.PutDimensionOnStraigthBarOutsideHostFaces)
                    tabInnerImage += "_P";

                if (settings.RebarSettings.SingleBarInView.IncludeHostElementFaces)
                    tabInnerImage += "I";

                tabInnerImage += ".png";

                this.TabInnerImage = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tabs\" +
                    tabInnerImage;
            }
            catch { }
        }
    }
}

/*
 * Tests for the framing configuration view models: the tree layouts for each host and
 * configuration type, the preview keys and tab captions they give out, the smart assemblies window
 * and how its tab images change, the cut sorter and its comparer, the tag category lists, and the
 * smart detail tab images. Several tests change the static GLOBAL_STATE or the UI language. The
 * constructor and Dispose in the other part of this partial class set and reset that state around
 * each test, so no test needs to undo its own changes except the language switch.
 */
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using ObvaDor.CommonControls.UI.TreeConfiguration.Classes;
using ObvaDor.Revit.FramingExtensions4D.Classes;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using ObvaDor.Revit.FramingExtensions4D.Classes.Mark;
using ObvaDor.Revit.FramingExtensions4D.Forms;
using ObvaDor.Revit.FramingExtensions4D.Forms.RP;
using ObvaDor.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using ObvaDor.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using ObvaDor.Revit.WPFStyles.ObservableCollections;
using ObvaDor.WorkshopDrawings.TextNote;
using Xunit;

namespace ObvaDor.Tests
{
    public partial class FramingTests
    {
        /// <summary>
        /// Each layout comes from the constructor or a static factory and is checked through a few
        /// captions, preview keys, configuration types and visibility flags.
        /// </summary>
        [Fact]
        public void Framing_tree_layouts_differ_in_captions_icons_preview_keys_and_visibility()
        {
            // A wall layout built by the constructor is a Wood configuration, and its door framing
            // and L connection nodes are visible.
            var wall = new TreeNodesInfoVM(FrameHostType.WallFrame);
            Assert.Equal(("Wall Framing", "WallFrame", ConfigurationType.Wood), (wall.WallFraming.DisplayName, wall.CommonSettings.PreviewResourceImage, wall.Ct));
            Assert.True(wall.DoorFraming.IsVisible && wall.LConnection.IsVisible);
            Assert.EndsWith(@"Tree\Noging.png", wall.Nogging.ResourceImage);

            // The same constructor with FloorFrame hides door framing and L connection, uses
            // floor-prefixed preview keys and renames the details node to joists.
            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
            Assert.Equal((FrameHostType.FloorFrame, "FloorWallFrame", "FloorOpeningFrame"), (floor.Ft, floor.CommonSettings.PreviewResourceImage, floor.OpeningFraming.PreviewResourceImage));
            Assert.False(floor.DoorFraming.IsVisible || floor.LConnection.IsVisible);
            Assert.EndsWith(@"FloorFrame\Noging.png", floor.Nogging.ResourceImage);
            Assert.Equal("Details on Joists", floor.DetailsOnStud.DisplayName);

            // The static factories build variant layouts: the log variant renames Nogging to "Wood
            // Log" and hides Brace.
            var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame);
            Assert.Equal((ConfigurationType.WoodLog, "Wood Log", "LogWallFrame"), (log.Ct, log.Nogging.DisplayName, log.CommonSettings.PreviewResourceImage));
            Assert.False(log.Brace.IsVisible);

            var siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame);
            Assert.Equal((ConfigurationType.Siding, "Horizontal Siding", "SidingWallFrame"), (siding.Ct, siding.Nogging.DisplayName, siding.CommonSettings.PreviewResourceImage));
            // GetSidingInfo gives different captions per host: on a floor, Nogging2 is captioned
            // "Flooring" and the preview key becomes "FlooringWallFrame".
            var flooring = TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame);
            Assert.Equal(("Flooring", "FlooringWallFrame"), (flooring.Nogging2.DisplayName, flooring.CommonSettings.PreviewResourceImage));

            var batten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame);
            Assert.Equal((ConfigurationType.Batting, "Horizontal Nailer", "HorizontalNailerWallFrame"), (batten.Ct, batten.Nogging.DisplayName, batten.CommonSettings.PreviewResourceImage));
            // The batten factory on a floor renames the nogging node "Batten" instead of
            // "Horizontal Nailer".
            Assert.Equal("Batten", TreeNodesInfoVM.GetBattenInfo(FrameHostType.FloorFrame).Nogging.DisplayName);

            var vertical = TreeNodesInfoVM.GetVerticalSidingInfo(FrameHostType.WallFrame);
            Assert.Equal((ConfigurationType.VerticalSiding, "VerticalSidingWallFrame"), (vertical.Ct, vertical.CommonSettings.PreviewResourceImage));

            // GetNailerInfo also takes the configuration type; here the T connection stays visible
            // while Brace is hidden.
            var nailer = TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, ConfigurationType.Siding);
            Assert.Equal("NailerWallFrame", nailer.CommonSettings.PreviewResourceImage);
            Assert.True(nailer.TConnection.IsVisible && !nailer.Brace.IsVisible);

            // Factories read the static host type and tool material when they build, so these are
            // set first. A roof with concrete renames WallFraming to "Rafters and Plates" and
            // hides Brace and Ridge. Dispose puts the state back to Wall and Wood.
            GLOBAL_STATE.FRAME_HOST_TYPE = GLOBAL_STATE.WallOrFloor.Roof;
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Concrete;
            var roof = TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame);
            Assert.Equal("Rafters and Plates", roof.WallFraming.DisplayName);
            Assert.False(roof.Brace.IsVisible || roof.Ridge.IsVisible);
        }

        /// <summary>
        /// GetPreviewImage builds keys from the tab tag and stud kind, and SetTabNames fills
        /// captions by several rules checked item by item.
        /// </summary>
        [Fact]
        public void Preview_keys_follow_tag_and_stud_kind_and_tab_names_follow_stud_kind()
        {
            // The tag is joined to a stud-kind suffix, e.g. "WindowFraming" with KingStud gives
            // "WindowFraming_King_Studs". The floor layout prefixes "Floor" and maps the header
            // stud to "_Header".
            Assert.Equal("WindowFraming_King_Studs", new TreeNodesInfoVM(FrameHostType.WallFrame).GetPreviewImage("WindowFraming", StudType.KingStud));
            Assert.Equal("FloorDoorFraming_Header", new TreeNodesInfoVM(FrameHostType.FloorFrame).GetPreviewImage("DoorFraming", StudType.TopSupportHeaderStud));
            var batten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame);
            // The batten layout prefixes "Batten" to tag-based keys but maps the DoorFraming tag
            // to the fixed key "BattenOpeningFrame".
            Assert.Equal("BattenWallFraming_Bottom_Plate_Cut", batten.GetPreviewImage("Bottom_Plate_Cut", StudType.BottomStud));
            Assert.Equal("BattenOpeningFrame", batten.GetPreviewImage("DoorFraming", StudType.BottomCripleStud));
            // The siding layout maps the Nogging tag to "LogNogging".
            Assert.Equal("LogNogging", TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame).GetPreviewImage("Nogging", StudType.NoggingStud));

            // One provider per naming rule. A known tag and stud kind gives the stud caption. The
            // "CustomDisplayName" tag keeps its own DisplayName. An unknown tag falls back to
            // GroupName. Nogging with Index 2 becomes "Nogging III", and a block with Index 0
            // becomes "Stud 1".
            var king = new RuleParameterProviderBase { TAG = "King", StudsType = StudType.KingStud, GroupName = "Openings" };
            var custom = new RuleParameterProviderBase { TAG = "CustomDisplayName", StudsType = StudType.KingStud, DisplayName = "My studs" };
            var unknown = new RuleParameterProviderBase { TAG = "Other", GroupName = "Group" };
            var nogging = new NoggingInfoVM { TAG = "Nogging", StudsType = StudType.NoggingStud, Index = 2 };
            // Only the stud kind, configuration type, nogging type and flags are given to the
            // block; every other constructor argument is null.
            var block = new NoggingBlockVm(null, null, null, false, StudType.Stud, ConfigurationType.Wood, false, null, null, TypeOfNogging.StandardNogging, null, null, null, null) { Index = 0 };
            var nested = new RuleParameterProviderBase { TAG = "Sill", StudsType = StudType.SillStud };
            var doubleTab = new DoubleTabOpeningRuleParameterProviderBase { TAG = "Window", StudsType = StudType.HeaderStud };
            // The nested provider sits inside a rule parameter's ValueObject collection, so its
            // expected "Sill" caption shows that SetTabNames walks into nested providers of a
            // double-tab item.
            doubleTab.RuleParameters.Add(new RuleParameterExtended { ValueObject = new ObservableCollectionEx<IRuleParameterExtendedProvider> { nested } });
            // This item has the same tag and stud kind as king, but it sits in the DetailsOnStud
            // tab and is expected to keep its preset caption "kept".
            var keptItem = new RuleParameterProviderBase { TAG = "King", StudsType = StudType.KingStud, DisplayName = "kept" };
            // The trailing null entry checks that SetTabNames passes over a null tab without
            // throwing.
            var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended>
            {
                new NameIRuleParameterProviderExtended { TAG = "WindowFraming", RuleParamProvider = new ObservableCollectionEx<IRuleParameterExtendedProvider> { king, custom, unknown, nogging, block, doubleTab } },
                new NameIRuleParameterProviderExtended { TAG = "DetailsOnStud", RuleParamProvider = new ObservableCollectionEx<IRuleParameterExtendedProvider> { keptItem } },
                null,
            };

            // SetTabNames changes the providers' DisplayName in place; its only input beyond the
            // tabs is the material.
            new TreeNodesInfoVM(FrameHostType.WallFrame).SetTabNames(tabs, StructuralMaterialType.Wood);

            // The expected captions follow the order of the array below, which includes the nested
            // "Sill" provider.
            Assert.Equal(new[] { "King Stud", "My studs", "Group", "Nogging III", "Stud 1", "Header", "Sill", "kept" },
                new[] { king, custom, unknown, nogging, block, doubleTab, nested, keptItem }.Select(i => i.DisplayName));
        }

        /// <summary>
        /// The window builds its tree from a settings object that it keeps, so later changes to
        /// that object must show up in the tab images without rebuilding.
        /// </summary>
        [Fact]
        public void Smart_assemblies_window_builds_seven_nodes_and_refreshes_tab_images_on_changes()
        {
            // One HostedMasses priority is added so that selecting it later gives the
            // DimensioningPriority tab something to react to.
            var settings = new SmartAssembliesSettingsVM { HideOldUiOptions = true };
            var masses = new Priority { Item = Priority.DimensionableItemType.HostedMasses };
            settings.DimesnionPrioritys.Priority.Add(masses);

            var window = new SmartAssembliesTreeWindowVM(settings);

            Assert.Equal(new[] { "Main Element Geometry", "Hosted Metal Details", "Hosted Concrete Details", "Smart Dimensions", "Rebar Bars", "Dimensioning Priority & Notes", "Note Positioning" }, window.TreeNodes.Select(n => n.DisplayName));
            // With these settings the metal, concrete and rebar nodes are hidden and the other
            // four are shown.
            Assert.Equal(new[] { true, false, false, true, false, true, true }, window.TreeNodes.Select(n => n.IsVisible));
            // ToDictionary throws on a repeated TAG, so this line also checks that tab tags are
            // unique across all nodes.
            var tabs = window.TreeNodes.SelectMany(n => n.TabsProvider).Cast<TreeViewTabProviderBase>().ToDictionary(t => t.TAG);
            Assert.EndsWith("DimRebars_.png", tabs["RebarParallelAndPerpendicular"].TabInnerImage);

            // Turning on two nested rebar options changes the image suffix from "_" to "HVD_E",
            // which shows the tab follows changes deep inside the settings.
            settings.RebarSettings.ParallelToViewPlane.DistancesBetweenRebars = true;
            settings.RebarSettings.PerpendicularToViewPlane.IncludeHostElementFaces = true;
            Assert.EndsWith("DimRebarsHVD_E.png", tabs["RebarParallelAndPerpendicular"].TabInnerImage);

            var notes = settings.DimesnionPrioritys.NotePositioningSettings;
            // The chained assignment sets both underline flags. Together with corner joining the
            // image is "C" only, so the underline flags count only once PutNoteUnderlines is set,
            // which gives "TLC".
            notes.NoteUnderlineTop = notes.NoteUnderlineLeft = true;
            notes.JoinDimensionCorners = true;
            Assert.EndsWith(@"\NotePositioningC.png", tabs["NotesPositioning"].TabInnerImage);
            notes.PutNoteUnderlines = true;
            Assert.EndsWith(@"\NotePositioningTLC.png", tabs["NotesPositioning"].TabInnerImage);

            // Selecting the priority item changes the outer image, not the inner one, of the
            // priority tab.
            masses.IsSelected = true;
            Assert.EndsWith(@"\DimensionPrioritySideWS.png", tabs["DimensioningPriority"].TabOutterImage);
            // Each remaining change maps to its own image suffix: NoRule gives "NS", and front
            // plus back gives "FB".
            settings.PositioningRule = DimensionPositioningRules.NoRule;
            Assert.EndsWith(@"\DimensioningRulesNS.png", tabs["DimensioningRules"].TabInnerImage);
            settings.MainElementPriorities.DimensionFront = settings.MainElementPriorities.DimensionBack = true;
            Assert.EndsWith(@"\CommonDimensioningFB.png", tabs["CommonDimensioningInView"].TabInnerImage);
        }

        /// <summary>
        /// The sorter takes an include mask and an exclude mask of position flags.
        /// </summary>
        [Fact]
        public void Cut_sorter_allows_included_positions_without_excluded_ones_and_tag_settings_list_categories()
        {
            // Allow needs at least one included flag and no excluded flag: Top and Top|Right pass,
            // Top|Bottom fails on Bottom, Right has no included flag, and None has none at all.
            var sorter = new CutSorterConfigItem(PositionType.Top | PositionType.Left, PositionType.Bottom);
            Assert.Equal(new[] { true, true, false, false, false },
                new[] { PositionType.Top, PositionType.Top | PositionType.Right, PositionType.Top | PositionType.Bottom, PositionType.Right, PositionType.None }.Select(sorter.Allow));
            var comparer = new CutSorterConfigItemComparer();
            // The comparer compares both masks, so a different include mask makes items unequal.
            Assert.True(comparer.Equals(sorter, new CutSorterConfigItem(PositionType.Top | PositionType.Left, PositionType.Bottom)));
            Assert.False(comparer.Equals(sorter, new CutSorterConfigItem(PositionType.Top, PositionType.Bottom)));
            // Two nulls are reported as not equal.
            Assert.False(comparer.Equals(null, null));
            // Equal items give equal hash codes, so the comparer can be used in hashed
            // collections.
            Assert.Equal(comparer.GetHashCode(sorter), comparer.GetHashCode(new CutSorterConfigItem(PositionType.Top | PositionType.Left, PositionType.Bottom)));

            var doc = new Document();
            // Only the first symbol is in a tag category; the wall type checks that other
            // categories are left out of the tag lists.
            var tagType = new FamilySymbol(doc, "Beam Tag") { Category = doc.Settings.Categories[BuiltInCategory.OST_StructuralFramingTags] };
            new FamilySymbol(doc, "Wall Type") { Category = doc.Settings.Categories[BuiltInCategory.OST_Walls] };

            var tagSettings = new TagSettingsVM(doc);

            // The view model makes two category rows.
            Assert.Equal(2, tagSettings.TagCategoryItems.Count);
            var pair = tagSettings.TagCategoryItems[0];
            // Each row's category list starts with "-- None --", which has InvalidElementId,
            // followed by the structural tag category names.
            Assert.Equal(new[] { "-- None --", "Structural Column Tags", "Structural Foundation Tags", "Structural Framing Tags" }, pair.Cat.AllTemplates.Select(i => i.Name));
            Assert.Equal(ElementId.InvalidElementId, pair.Cat.AllTemplates[0].Id);
            // The config item lists only the tag symbol from the framing tags category; the wall
            // type symbol is absent.
            Assert.Equal(new[] { tagType.Id }, pair.ConfigItem.AllTemplates.Select(i => i.Id));
            // Each row gets its own category list object.
            Assert.NotSame(pair.Cat, tagSettings.TagCategoryItems[1].Cat);
        }

        /// <summary>
        /// Smart detail tabs get their tag, caption and a language-dependent image path when they
        /// are constructed.
        /// </summary>
        [Fact]
        public void Smart_details_tabs_have_their_tag_caption_and_localized_image()
        {
            var tabs = new MouseMoveChangeImageTabBase[] { new LineSideFacesTab2(), new PointEndFacesTab3(), new PointBasedTabProvider(), new LineTopBottomBasedTab4() };

            Assert.Equal(new[] { "LineSideFacesTab2", "PointEndFacesTab3", "PointBased", "LineTopBottomBasedTab4" }, tabs.Select(t => t.TAG));
            // PointBasedTabProvider has no caption, so null is expected in its place.
            Assert.Equal(new[] { "Detail Priority 2", "Detail Priority 3", null, "Detail Priority 4" }, tabs.Select(t => t.DisplayName));
            Assert.All(tabs, t => Assert.StartsWith(@"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\", t.TabInnerImage));
            Assert.EndsWith(@"\LineBasedSideFacesTree_Tab1_2D_X.png", tabs[0].TabInnerImage);

            // The image is picked at construction, so the tab is created after switching to
            // German, and its file gets the "_de" suffix. The finally block restores English even
            // if the assertion fails, because the language is not reset by Dispose.
            Utilities.AppDomainUtils.ConfigAppDomain.SetDesiredLanguage("de");
            try
            {
                Assert.EndsWith(@"\LineBasedSideFacesTree_Tab1_2D_X_de.png", new LineSideFacesTab2().TabInnerImage);
            }
            finally
            {
                Utilities.AppDomainUtils.ConfigAppDomain.SetDesiredLanguage("en");
            }
        }
    }
}

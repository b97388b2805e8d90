/*
 * Second part of the same test class: per-test setup and teardown, plus tests for the part and
 * sheathing configuration trees, the tab hover images, the split settings, the sheet size checks
 * and the configuration repository. xUnit builds a new instance for each test, so the constructor
 * gives every test a fresh temp folder, sets XDG_CONFIG_HOME to it and starts the app domain in
 * English. Dispose resets the static host type, tool material, open-all-tree flag and document
 * that the tests change. Nodes keys a tree's nodes by caption so tests can look them up by name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using ObvaDor.CommonControls.UI.TreeConfiguration.Classes;
using ObvaDor.Revit.FramingExtensions4D.Classes;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.Common;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration;
using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SheetingDimensions;
using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using ObvaDor.Utilities.AppDomainUtils;
using Autodesk.Revit.DB.Structure;
using Xunit;

namespace ObvaDor.Tests
{
    public partial class FramingTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" format makes the folder unique per test instance under the temp path.
        /// </summary>
        private readonly string _appData = Path.Combine(Path.GetTempPath(), "obvador-tests", Guid.NewGuid().ToString("N"));

        public FramingTests()
        {
            Directory.CreateDirectory(_appData);
            // The environment variable is process-wide and is set before InitAppDomain runs, so
            // the initialization sees this test's folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _appData);
            // English is the default language that the smart details test returns to.
            ConfigAppDomain.InitAppDomain("en", "Product", "Tool", "");
        }

        /// <summary>
        /// xUnit calls Dispose after each test because the class implements IDisposable, so these
        /// statics are reset even when an assertion fails.
        /// </summary>
        public void Dispose()
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = GLOBAL_STATE.WallOrFloor.Wall;
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Wood;
            GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
            GLOBAL_SETTINGS.DocumentStatic = null;
        }

        /// <summary>
        /// ToDictionary throws if two nodes share a caption. Tests compare Keys with an ordered
        /// list, which relies on the dictionary listing keys in the order the nodes were added.
        /// </summary>
        private static Dictionary<string, TreeViewNodeProvider> Nodes<T>(PartOrSheathingConfigurationTreeWindowVM<T> tree) where T : class, ObvaDor.Repository.Configuration.IXmlConfiguration, ObvaDor.Repository.Configuration.IXmlConfigurationWithPersistance<T>, new()
        {
            return tree.TreeNodes.ToDictionary(n => n.DisplayName);
        }

        /// <summary>
        /// The same config is used to build three trees, because node visibility is fixed when the
        /// tree is built.
        /// </summary>
        [Fact]
        public void Part_tree_builds_its_nodes_and_hides_wall_connections_off_a_wall()
        {
            var config = new PartConfigurationVM();
            var nodes = Nodes(new PartOrSheathingConfigurationTreeWindowVM<PartConfigurationVM>(config));

            Assert.Equal(new[] { "Part Dimensions", "Part Layout", "Division Profile", "Sheathing Mark", "Opening", "L Connection", "V Connection", "Free End Connection", "T Connection", "Part CNC Nailing" }, nodes.Keys);
            var dimensions = nodes["Part Dimensions"];
            // The Part Dimensions node has exactly one tab, and its Data is the config's own
            // settings object, so edits in the tab go straight into the config.
            Assert.Same(config.SheatingDimensionSettings, ((TreeViewTabProviderBase)dimensions.TabsProvider.Single()).Data);
            Assert.EndsWith(@"NonSheathingParts\Images\Tree\SheathingDimensionsTree.png", dimensions.ImageResourceName);
            Assert.Equal("Horizontal", config.SheatingDimensionSettings.Horizontal.DisplayName);
            Assert.NotNull(config.SplitSettings.SplitS);
            // The layout node's second tab is bound to SplitSettings.
            Assert.Same(config.SplitSettings, ((TreeViewTabProviderBase)nodes["Part Layout"].TabsProvider[1]).Data);
            // On a wall with default flags the connection nodes are shown and CNC nailing is
            // hidden.
            Assert.Equal(new[] { true, true, true, false }, new[] { "L Connection", "V Connection", "T Connection", "Part CNC Nailing" }.Select(n => nodes[n].IsVisible));

            // After switching to a floor the tree is rebuilt to pick up the new host: the wall
            // connections are hidden, the free end node shows only its second tab, and images come
            // from the "ImagesFloorWood" folder.
            GLOBAL_STATE.FRAME_HOST_TYPE = GLOBAL_STATE.WallOrFloor.Floor;
            nodes = Nodes(new PartOrSheathingConfigurationTreeWindowVM<PartConfigurationVM>(config));
            Assert.All(new[] { "L Connection", "V Connection", "T Connection" }, n => Assert.False(nodes[n].IsVisible));
            Assert.False(((TreeViewTabProviderBase)nodes["Free End Connection"].TabsProvider[0]).IsVisible);
            Assert.True(((TreeViewTabProviderBase)nodes["Free End Connection"].TabsProvider[1]).IsVisible);
            Assert.EndsWith(@"NonSheathingParts\ImagesFloorWood\Tree\SheathingDimensionsTree.png", nodes["Part Dimensions"].ImageResourceName);

            // OPEN_ALL_TREE shows every node, even on a floor; Dispose clears the flag again.
            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            nodes = Nodes(new PartOrSheathingConfigurationTreeWindowVM<PartConfigurationVM>(config));
            Assert.All(new[] { "L Connection", "V Connection", "T Connection", "Part CNC Nailing" }, n => Assert.True(nodes[n].IsVisible));
        }

        /// <summary>
        /// A sheathing config yields the same tree shape as a part config but with sheathing
        /// captions and two layout tabs.
        /// </summary>
        [Fact]
        public void Sheathing_tree_builds_its_nodes_and_relabels_the_T_layers()
        {
            var config = new SheathingConfigurationVM();
            var nodes = Nodes(new PartOrSheathingConfigurationTreeWindowVM<SheathingConfigurationVM>(config));

            Assert.Equal(new[] { "Sheathing Dimensions", "Sheathing Layout", "Division Profile", "Sheathing Mark", "Opening", "L Connection", "V Connection", "Free End Connection", "T Connection", "Sheathing CNC Nailing" }, nodes.Keys);
            var layout = nodes["Sheathing Layout"].TabsProvider.Cast<TreeViewTabProviderBase>().ToList();
            // The layout tabs are bound to the inner and outer sheathing objects, in that order.
            Assert.Equal(new object[] { config.SheatingLayoutSettings.InnerSheathing, config.SheatingLayoutSettings.OuterSheathing }, layout.Select(t => t.Data));
            Assert.Equal(new[] { "Inner Sheathing", "Outer Sheathing" }, layout.Select(t => t.DisplayName));
            Assert.Equal("Horizontal Sheathing", config.SheatingDimensionSettings.Horizontal.DisplayName);
            // Each connection layer carries an image key such as "L1" or "V2".
            Assert.Equal(("L1", "V2"), (config.LConnectionSettings.OuterCornerInnerSheatingSettings.LConnectionFirstLayerSettings.DisplayImage, config.VConnectionSettings.InnerCornerInnerSheatingSettings.LConnectionSecondLayerSettings.DisplayImage));
            var t = config.TConnectionSettings.Settings;
            // The T connection layers get their own keys "T1" and "T2", and the first layer's
            // caption reads "T Connected Wall".
            Assert.Equal(("T1", "T2", "T Connected Wall"), (t.LConnectionFirstLayerSettings.DisplayImage, t.LConnectionSecondLayerSettings.DisplayImage, t.LConnectionFirstLayerSettings.DisplayName));
            // The T Connection node has a single tab bound to that same settings object.
            Assert.Same(t, ((TreeViewTabProviderBase)nodes["T Connection"].TabsProvider.Single()).Data);
        }

        /// <summary>
        /// Tab images are rebuilt on each mouse event from the current static host and material.
        /// </summary>
        [Fact]
        public void Tab_hover_images_follow_the_caption_and_the_host_and_tool_folders()
        {
            var tab = new PadsNailingConfigTab();
            Assert.Equal(@"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\PadsNailing_Tab_2D.png", tab.TabInnerImage);

            // On entering, the caption's DisplayImage is added to the 2D inner image and
            // DisplayImageSecondary to the 3D outer image, e.g. "_1" and "_T2".
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "1", DisplayImageSecondary = "T2" });
            Assert.EndsWith(@"Images\Tabs\CNC\PadsNailing_Tab_2D_1.png", tab.TabInnerImage);
            Assert.EndsWith(@"Images\Tabs\CNC\PadsNailing_Tab_3D_T2.png", tab.TabOutterImage);
            // Leaving restores both base images without a suffix.
            tab.MouseLeaveCommand.Execute(null);
            Assert.EndsWith("PadsNailing_Tab_2D.png", tab.TabInnerImage);
            Assert.EndsWith("PadsNailing_Tab_3D.png", tab.TabOutterImage);

            // The folder is picked when MouseLeave runs: floor with wood gives "ImagesFloorWood",
            // and floor with steel gives "ImagesFloorMetal".
            GLOBAL_STATE.FRAME_HOST_TYPE = GLOBAL_STATE.WallOrFloor.Floor;
            tab.MouseLeaveCommand.Execute(null);
            Assert.Contains(@"\ImagesFloorWood\Tabs\CNC\", tab.TabInnerImage);
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Steel;
            tab.MouseLeaveCommand.Execute(null);
            Assert.Contains(@"\ImagesFloorMetal\Tabs\CNC\", tab.TabInnerImage);
            GLOBAL_STATE.FRAME_HOST_TYPE = GLOBAL_STATE.WallOrFloor.Wall;
            // Material is still Steel here while the host is back to Wall, so the generic tab's
            // images resolve to the "ImagesM" folder.
            var part = new GenericMouseMoveChangeImageTabProviderBase("T", "T", @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\T\", "TConnectionTree_Tab1");
            Assert.Contains(@"\NonSheathingParts\ImagesM\Tabs\T\", part.TabInnerImage);
        }

        [Fact]
        public void Part_connection_split_rules_and_their_change_notice()
        {
            // A positive offset from the end counts as a predefined split and enables the offset
            // option.
            var settings = new PartConnectionSettings { SplitWithOffsetFromEnd = 0.5 };
            Assert.True(settings.HasPreDefinedSplitPositionWithOffsetFromEnd());
            Assert.True(settings.IsSplitWithOffsetFromEndEnabled);

            // changes collects the names of properties reported changed from here on.
            var changes = Changes(settings);
            // A stud position of -2 counts as a predefined split by stud number and turns the
            // offset option off. Only that one change is reported.
            settings.SplitAtStudPossition = -2;
            Assert.Equal(new[] { "IsSplitWithOffsetFromEndEnabled" }, changes);
            Assert.True(settings.HasPreDefinedSplitPositionByStudNumber());
            Assert.False(settings.HasPreDefinedSplitPositionWithOffsetFromEnd());
            Assert.False(settings.IsSplitWithOffsetFromEndEnabled);

            // A zero offset with the default stud position counts as no predefined split.
            var none = new PartConnectionSettings { SplitWithOffsetFromEnd = 0 };
            Assert.False(none.HasPreDefinedSplitPositionByStudNumberOrOffset());
        }

        [Fact]
        public void Sheet_accepts_pieces_in_either_orientation_bounds_included_and_flips()
        {
            // The checks accept a piece in either orientation and include the exact bounds.
            var sheet = new SheetDimensions { Width = 1.2, Length = 2.4 };
            Assert.True(sheet.AllowsDimensions(2.4, 1.2));
            Assert.True(sheet.AllowsDimensions(1.2, 2.4));
            // 2.5 exceeds both sides, so the piece is rejected even though 1.0 fits.
            Assert.False(sheet.AllowsDimensions(2.5, 1.0));

            // Flip(true) gives width 2.4 and length 1.2; Flip(false) turns it back to width 1.2
            // and length 2.4.
            sheet.Flip(true);
            Assert.Equal((2.4, 1.2), (sheet.Width, sheet.Length));
            sheet.Flip(false);
            Assert.Equal((1.2, 2.4), (sheet.Width, sheet.Length));
        }

        /// <summary>
        /// The repository loads division profiles from the static document and saves edited configs
        /// over the one they came from.
        /// </summary>
        [Fact]
        public void Repository_fills_division_profiles_turns_a_saved_configuration_into_an_instance_and_writes_instances_back()
        {
            var doc = new Document();
            // Only the two symbols in the division profile category count as profiles; the
            // uncategorized "Stud" symbol must not appear.
            var profiles = new[] { "Groove", "Shadow gap" }.Select(name => new FamilySymbol(doc, name) { Category = doc.Settings.Categories[BuiltInCategory.OST_DivisionProfiles] }).ToList();
            new FamilySymbol(doc, "Stud");
            // The repository reads the document from this static field; Dispose clears it.
            GLOBAL_SETTINGS.DocumentStatic = doc;
            var original = new SheathingConfigurationVM { ConfigurationName = "Exterior" };
            var (inner, outer) = (original.SheatingLayoutSettings.InnerSheathing, original.SheatingLayoutSettings.OuterSheathing);
            // The inner layer refers to a profile missing from the document, and the outer layer
            // to one that exists.
            inner.DivisionProfile = new SerializedType { TypeName = "Deleted", TypeUID = "deleted" };
            outer.DivisionProfile = new SerializedType(profiles[1]);
            var repository = new ModifySingePartOrSheathingConfigurationVmRepository<SheathingConfigurationVM>(new PartOrSheathingConfiguration { SheathingConfiguration = original });
            // Each layer lists the document's profiles followed by "-- None --".
            Assert.All(new[] { inner, outer }, layer => Assert.Equal(new[] { "Groove", "Shadow gap", "-- None --" }, layer.AvailableDivisionProfiles.Select(p => p.TypeName)));
            // The missing profile is replaced by the none entry, whose TypeUID is "-1", while the
            // existing one keeps its UniqueId.
            Assert.Equal(("-1", profiles[1].UniqueId), (inner.DivisionProfile.TypeUID, outer.DivisionProfile.TypeUID));
            Assert.Same(original, repository.Configurations.Single().Item);
            Assert.Equal("Exterior", repository.DefaultConfigInfo.ConfigurationName);
            Assert.Equal(GLOBAL_PARAMETERS.GetSplitSheathingPartsConfigPath(), repository.GetPath());

            var edited = original.Copy();
            edited.ConfigurationName = "Edited";
            // With the second argument true nothing is saved and false is returned. A plain save
            // succeeds and gives the copy the original GUID plus "Instance".
            Assert.False(repository.SaveConfigurationWithInstanceLogic(edited, true));
            Assert.True(repository.SaveConfigurationWithInstanceLogic(edited));
            Assert.Equal(original.GUID + "Instance", edited.GUID);

            // Saving the edited copy again updates the stored config in place: it keeps the
            // original GUID and name but takes the new width. The width is also written to
            // "<GUID>.xml" in the repository folder.
            edited.SheatingDimensionSettings.Vertical.Width = 1.25;
            Assert.True(repository.SaveConfigurationWithInstanceLogic(edited));
            var saved = repository.Configurations.Single().Item;
            Assert.Equal((original.GUID, "Exterior", 1.25), (saved.GUID, saved.ConfigurationName, saved.SheatingDimensionSettings.Vertical.Width));
            var file = Path.Combine(repository.GetPath(), original.GUID + ".xml");
            Assert.Equal(1.25, ((SheathingConfigurationVM)ApplicationData.DeserializeXmlFromPath(typeof(SheathingConfigurationVM), file)).SheatingDimensionSettings.Vertical.Width);

            // After an insert, Configurations has two items while the sequence taken before still
            // has one, so each read returns a new sequence.
            var before = repository.Configurations;
            Assert.True(repository.InsertToConfigurationsPartOrSheathing(new SheathingConfigurationVM()));
            Assert.Equal(2, repository.Configurations.Count());
            Assert.Single(before);
        }
    }
}

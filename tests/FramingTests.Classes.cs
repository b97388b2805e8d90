/*
 * Gives FramingTests xUnit facts over the framing tool's settings classes, pick filters,
 * view-model factories, settings migration, profile intersection, hip/valley marks, view naming,
 * Build in Place clearing and a segment check. The XML facts go through RoundTrip, which writes
 * and reads with one XmlSerializer, and the notification fact records PropertyChanged names with
 * Changes. Element-based facts build a WallFrame: a wall plus studs whose FramingData names the
 * wall as host and records a stud type and a bracing group. Static state is touched in two places:
 * the hip/valley schema guid, restored in a finally block, and the shared assembly error log,
 * cleared before use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using ObvaDor.Common.Filtering.Model;
using ObvaDor.CommonControls.Filtering.Implementations.Persistance;
using ObvaDor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using ObvaDor.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify;
using ObvaDor.Revit.FramingExtensions4D.Classes.Framing.Parameters;
using ObvaDor.Revit.FramingExtensions4D.Classes.Framing.Studs.Block;
using ObvaDor.Revit.FramingExtensions4D.Classes.Framing.Update;
using ObvaDor.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model;
using ObvaDor.Revit.FramingExtensions4D.Classes.Intersect;
using ObvaDor.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using ObvaDor.Revit.FramingExtensions4D.Classes.Mark;
using ObvaDor.Revit.FramingExtensions4D.Classes.Profile;
using ObvaDor.Revit.FramingExtensions4D.Classes.Roof.HipValley;
using ObvaDor.Revit.FramingExtensions4D.Classes.Roof.HipValley.Mark;
using ObvaDor.Revit.FramingExtensions4D.Classes.Selection;
using ObvaDor.Revit.FramingExtensions4D.Classes.Selection.Filters.NonFrameElements;
using ObvaDor.Revit.FramingExtensions4D.Classes.WorkShop;
using ObvaDor.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using Xunit;

namespace ObvaDor.Tests
{
    public partial class FramingTests
    {
        /// <summary>
        /// One serializer does both directions, so what comes back shows which members survive XML.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            var serializer = new XmlSerializer(typeof(T));
            var writer = new StringWriter();
            serializer.Serialize(writer, value);
            return (T)serializer.Deserialize(new StringReader(writer.ToString()));
        }

        /// <summary>
        /// The returned list keeps filling as events fire after this call; the handler is never
        /// removed, so it lasts as long as the source.
        /// </summary>
        private static List<string> Changes(INotifyPropertyChanged source)
        {
            var changes = new List<string>();
            source.PropertyChanged += (s, e) => changes.Add(e.PropertyName);
            return changes;
        }

        /// <summary>A wall frame as the framing tool leaves it: studs that record their host, type and bracing group.</summary>
        private class WallFrame
        {
            public readonly Document Doc = new Document();
            public readonly Element Wall;

            public WallFrame()
            {
                // FramingData on the wall marks it as a wood configuration with formulas for wood
                // elements turned on.
                Wall = new Element(Doc, "W1") { Category = Doc.Settings.Categories[BuiltInCategory.OST_Walls] };
                FramingData.Set(Wall, new Dictionary<string, string> { [FramingData.ConfigurationType] = "Wood", [FramingData.EnableFormulasForWoodElements] = "True" });
            }

            public FamilyInstance Stud(StudType type, string bracingGroup = "")
            {
                var stud = new FamilyInstance(Doc, type.ToString()) { Category = Doc.Settings.Categories[BuiltInCategory.OST_StructuralFraming] };
                // Ties the stud to the wall through its UniqueId and records its type and bracing
                // group; the default empty group is what the bracing filter is expected to reject.
                FramingData.Set(stud, new Dictionary<string, string> { [FramingData.FrameHost] = Wall.UniqueId, [FramingData.StudType] = type.ToString(), [FramingData.BracingGroup] = bracingGroup });
                // Build in Place starts at 1, so the clearing fact can see which studs drop to 0.
                stud.AddParameter("Build in Place", 1);
                return stud;
            }
        }

        [Fact]
        public void Cnc_export_settings_survive_an_XML_round_trip_and_notify_changes()
        {
            // Each setting gets a non-default value, so the round trip shows that it is kept.
            var pads = new PadsNailingConfiguration { PerformPadsNailing = true, StartOffset = 1.5, NailingSpacing = 0.25, NailingDeviceIndex = 3 };
            var readPads = RoundTrip(pads);
            Assert.Equal((true, 1.5, 0.25, 3), (readPads.PerformPadsNailing, readPads.StartOffset, readPads.NailingSpacing, readPads.NailingDeviceIndex));
            // A fresh pad configuration must read back with bottom pads as Default.
            Assert.Equal(BottomPadType.Default, RoundTrip(PadsConfiguration.InitNew()).BottomPadsAs);

            // Only Perform is set. The rest must come back with defaults: a fixed number of 2,
            // centred, the fixed-number-and-distance rule, and device 20.
            var rotated = RoundTrip(new RotatedPlatesNailingConfiguration { Perform = true });
            Assert.True(rotated.Perform);
            Assert.Equal((2, LayoutDirection.Center, LayoutRule.fixednumberAndfixeddistance, 20), (rotated.LayoutSettings.FixedNumberInteger, rotated.LayoutSettings.LayoutDirection, rotated.LayoutSettings.LayoutRule, rotated.NailingDeviceIndex));
            // Each call must give a new layout object, never one shared instance.
            Assert.NotSame(RotatedPlatesNailingConfiguration.CreateDefaultLayout(), RotatedPlatesNailingConfiguration.CreateDefaultLayout());

            var rules = new MainFrameFilteringRules();
            // Only the middle of the three filter slots is replaced; both lists must still hold
            // three after the round trip.
            rules.RotatedPlatesNailingFilterRules.Filters[1] = new PersitedFilterWithBooleanOperation { ParameterName = "Mark", Value = "P1", Operation = BooleanOperation.Or };
            var readRules = RoundTrip(rules);
            Assert.Equal(3, readRules.RotatedPlatesNailingFilterRules.Filters.Length);
            Assert.Equal(3, readRules.RotatedPlatesStudsNailingFilterRules.Filters.Length);
            Assert.Equal(("Mark", "P1", BooleanOperation.Or), (readRules.RotatedPlatesNailingFilterRules.Filters[1].ParameterName, readRules.RotatedPlatesNailingFilterRules.Filters[1].Value, readRules.RotatedPlatesNailingFilterRules.Filters[1].Operation));

            var filters = new FilteringBy3ViewModel<Element, Parameter, object>();
            // Copies the stored filter into the view model's second filter and converts it back;
            // the three values must survive the trip.
            PersitedFilterWithBooleanOperationManager<Element, Parameter>.SetValuesByConfig(filters.Filter2, readRules.RotatedPlatesNailingFilterRules.Filters[1]);
            var stored = PersitedFilterWithBooleanOperationManager<Element, Parameter>.Convert(filters.Filter2);
            Assert.Equal(("Mark", "P1", BooleanOperation.Or), (stored.ParameterName, stored.Value, stored.Operation));

            // Listeners are attached only now, after the round trips, so earlier sets are not
            // counted, and each change must raise exactly one event named after its property. The
            // lists are concatenated in a fixed order, so the expected order does not depend on
            // event timing.
            var changes = Changes(pads);
            pads.SideOffset = 2;
            var rotatedChanges = Changes(rotated);
            rotated.NailingDeviceIndex = 7;
            var rulesChanges = Changes(rules);
            rules.RotatedPlatesNailingFiltersVm = filters;
            Assert.Equal(new[] { "SideOffset", "NailingDeviceIndex", "RotatedPlatesNailingFiltersVm" }, changes.Concat(rotatedChanges).Concat(rulesChanges));
        }

        [Fact]
        public void Pick_filters_allow_framing_studs_braced_studs_and_faces_along_the_direction()
        {
            var frame = new WallFrame();
            // braced and loose are framing studs of this wall; foreign has the framing category
            // but no FramingData; column has data but is moved into the walls category.
            var braced = frame.Stud(StudType.Stud, "B1");
            var loose = frame.Stud(StudType.Stud);
            var foreign = new FamilyInstance(frame.Doc) { Category = frame.Doc.Settings.Categories[BuiltInCategory.OST_StructuralFraming] };
            var column = frame.Stud(StudType.VerticalStud, "B1");
            column.Category = frame.Doc.Settings.Categories[BuiltInCategory.OST_Walls];

            var studs = new CurretToolStudSelectionFilter();
            // Only the two framing studs pass; the unmarked instance, the recategorised column and
            // the wall itself all fail.
            Assert.Equal(new[] { true, true, false, false, false }, new Element[] { braced, loose, foreign, column, frame.Wall }.Select(studs.AllowElement));
            var bracing = new BraceGroupElementSelectionFilter(studs);
            // The bracing filter wraps the stud filter and also needs a bracing group: the loose
            // stud fails for its empty group, and the column fails too.
            Assert.Equal(new[] { true, false, false }, new Element[] { braced, loose, column }.Select(bracing.AllowElement));
            // A null reference at no position is refused.
            Assert.False(bracing.AllowReference(null, null));

            // Faces are judged against the Y direction. The normal (0, -2, 0) normalises to (0,
            // -1, 0), which is parallel in the opposite sense, and is allowed; (1, 0, 0) is at
            // right angles and is refused.
            var faces = new LocationLineBasedElementFaceByDirection(frame.Doc, new XYZ(0, 1, 0));
            Assert.True(faces.AllowReference(new PlanarFace(braced, new XYZ(0, -2, 0)).Reference, null));
            Assert.False(faces.AllowReference(new PlanarFace(braced, new XYZ(1, 0, 0)).Reference, null));
        }

        [Fact]
        public void CreateStandard_gives_a_block_view_model_whose_parent_wraps_the_settings()
        {
            // TotalFrame takes the wall of a fresh WallFrame, which has its own document.
            var frame = new TotalFrame(new WallFrame().Wall);
            var settings = new AdditionalElementCreateData { NoggingSettings = { Block = new CustomConnectionBase() } };

            // Only the settings, the frame and the fourth argument, true, are given; the rest are
            // null or default.
            var block = HorizontalAdditonalNoggingVmFactory.CreateStandard(settings, frame, null, true, null, default, null);

            // The view model must keep the very block object, default to plain studs, and point
            // back through Parent to the same settings, with formulas on.
            Assert.Same(settings.NoggingSettings.Block, block.Block);
            Assert.Equal(StudType.Stud, block.StudsType);
            Assert.Same(settings, block.Parent.Settings);
            Assert.True(block.Parent.EnableFormulas);
        }

        [Fact]
        public void Migrated_old_settings_give_one_centred_T_joint_that_PlateSettings_reads_back()
        {
            // Old settings with two flags set, which migration must turn into one joint item.
            var old = new VerticalStudsFrameInfo { Rotate180 = true, UseCoreData = true };

            var connection = FormOldSettingsMigrator.Migrate(old);

            var join = Assert.Single(connection.Definition.Items);
            // Expects a single centred joint with count 1, Rotate180 kept, and DepthByLayer true
            // as UseCoreData was.
            Assert.Equal((JoinItemPossition.Center, 1, true, true), (join.JoinItemDefinition.Position, join.JoinItemDefinition.Count, join.JoinItemDefinition.Rotate180, join.JoinItemDefinition.DepthByLayer));
            Assert.Equal("Stud", connection.Definition.ConfigurationName);
            // PlateSettings must hand back the very old object the connection came from, and null
            // when no block is set.
            Assert.Same(old, new PlateSettings { Block = connection }.GetFirstCommonTypeInfoBase());
            Assert.Null(new PlateSettings().GetFirstCommonTypeInfoBase());
        }

        [Fact]
        public void ProvideIntersection_gives_the_lowest_and_highest_crossing_of_the_profile()
        {
            // A 4 by 3 rectangle in the plane y = 0, with corners in order so each edge joins the
            // next; % 4 closes the last edge back to the first corner.
            var profile = new CurveArray();
            XYZ[] corners = { new XYZ(0, 0, 0), new XYZ(4, 0, 0), new XYZ(4, 0, 3), new XYZ(0, 0, 3) };
            for (int i = 0; i < 4; i++)
                profile.Append(Line.CreateBound(corners[i], corners[(i + 1) % 4]));
            // The datum plane passes through the origin with normal Y, which is the plane the
            // profile lies in.
            var provider = new ProfileIntersectionProvider(profile, new FrameDatumPlane(XYZ.Zero, new XYZ(0, 1, 0)));

            // The point (1, 0.5, 1) is off the plane by 0.5. Going up from x = 1, the expected
            // crossings are the bottom edge at z = 0 and the top edge at z = 3, both on y = 0.
            provider.ProvideIntersection(null, new XYZ(1, 0.5, 1), new XYZ(0, 0, 1), out XYZ start, out XYZ end);
            Assert.Equal("(1, 0, 0) (1, 0, 3)", $"{start} {end}");

            // At x = 9 the vertical misses the 0 to 4 width, so both outputs are null.
            provider.ProvideIntersection(null, new XYZ(9, 0, 1), new XYZ(0, 0, 1), out start, out end);
            Assert.Null(start);
            Assert.Null(end);
        }

        [Fact]
        public void HipValley_schema_is_created_once_and_marks_apply_to_the_matching_beam_type_only()
        {
            // The guid is swapped for a fresh one so the process-wide schema registry holds
            // nothing for it yet, and it is restored in finally for other tests.
            var guid = HipValleySchema.SchemaGuid;
            HipValleySchema.SchemaGuid = Guid.NewGuid();
            try
            {
                // Before creation GetSchema finds nothing; GetOrCreateSchema must create once and
                // return the same schema after, since a second Finish on the guid would throw.
                Assert.Null(HipValleySchema.GetSchema());
                Schema created = HipValleySchema.GetOrCreateSchema();
                Assert.Same(created, HipValleySchema.GetOrCreateSchema());
                Assert.Same(created, HipValleySchema.GetSchema());
                Assert.NotNull(created.GetField(HipValleySchema.FieldName));
            }
            finally
            {
                HipValleySchema.SchemaGuid = guid;
            }

            // One rule, for hips only, with mark H and layer Roof.
            var marks = new HipValleyMarkParameters { MemberMarkParameters = { new RoofBeamMarkParametersWithFramingLayer { RoofBeam = RoofBeamType.Hip, Mark = "H", FramingLayer = "Roof" } } };
            var doc = new Document();
            FamilyInstance hip = new FamilyInstance(doc), valley = new FamilyInstance(doc);
            marks.Apply(hip, RoofBeamType.Hip);
            marks.Apply(valley, RoofBeamType.Valley);

            // The hip gets both values; the valley, with no matching rule, gets no FramingData at
            // all.
            Assert.Equal(("H", "Roof"), (FramingData.Get(hip, "Mark"), FramingData.Get(hip, "FramingLayer")));
            Assert.Null(FramingData.Get(valley));
        }

        [Fact]
        public void SetViewName_renames_and_with_retry_falls_back_to_a_numbered_name_and_logs()
        {
            // A-W1 is taken by another view, which gives the retry case a clash to meet.
            var doc = new Document();
            new View(doc, "A-W1");
            var view = new View(doc, "3D");
            // The error log is static, so it is emptied to count only this fact's entries.
            AssemblyErrorLoger.Items.Clear();

            // The new name is the prefix plus the name, A-W2, which is free, so the call succeeds.
            Assert.True(new ViewConfigItem().SetViewName(view, "W2", "A-"));
            Assert.Equal("A-W2", view.Name);

            // A-W1 is taken, so with retry the view ends up as A-W11, with 1 appended. The call
            // still reports false and logs one entry naming the clashing name in quotes.
            Assert.False(new ViewConfigItem().SetViewName(view, "W1", "A-", true));
            Assert.Equal("A-W11", view.Name);
            var logged = Assert.Single(AssemblyErrorLoger.Items);
            Assert.Equal((ReportItemType.SettingAssemblyViewNameFailed, (Element)view), (logged.Type, logged.Element));
            Assert.Contains("\"A-W1\"", logged.Message);

            // Without retry the clash leaves the name as it was and only logs a second entry.
            Assert.False(new ViewConfigItem().SetViewName(view, "W1", "A-"));
            Assert.Equal("A-W11", view.Name);
            Assert.Equal(2, AssemblyErrorLoger.Items.Count);
        }

        [Fact]
        public void SetBuildInPlaceToFalse_clears_the_flag_on_the_nine_stud_types_only()
        {
            var frame = new WallFrame();
            // One stud of each of the nine types to be cleared, all in the same wall frame.
            var cleared = new[] { StudType.VerticalStud, StudType.RidgeStud, StudType.TopCover, StudType.BottomPad, StudType.TopCrippleStud, StudType.TopCrippleRidgeStud, StudType.BottomCripleStud, StudType.BottomTrimmerStud, StudType.TopTrimmerStud }.Select(t => frame.Stud(t)).ToList();
            // A plain stud of this wall, and a vertical stud of another wall in another document,
            // must both keep 1.
            var kept = frame.Stud(StudType.Stud);
            var other = new WallFrame().Stud(StudType.VerticalStud);

            new NulifyBuildInPlaceParameters(new TotalFrame(frame.Wall), frame.Doc).SetBuildInPlaceToFalse();

            Assert.All(cleared, s => Assert.Equal(0, s.LookupParameter("Build in Place").AsInteger()));
            Assert.Equal(1, kept.LookupParameter("Build in Place").AsInteger());
            Assert.Equal(1, other.LookupParameter("Build in Place").AsInteger());
        }

        [Fact]
        public void IsTopOrBottomSegmentSingleOne_only_for_one_segment_on_one_side()
        {
            // Each pair goes to LeftRightManager; the result is true only for (1, 0) and (0, 1),
            // where one number is 1 and the other 0, and false for (1, 1), (2, 0) and (0, 0).
            Assert.Equal(new[] { true, true, false, false, false },
                new[] { (1, 0), (0, 1), (1, 1), (2, 0), (0, 0) }.Select(c => new LeftRightManager(c.Item1, c.Item2).IsTopOrBottomSegmentSingleOne()));
        }
    }
}

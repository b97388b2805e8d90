using System;
using System.IO;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using ObvaDor.Revit.Extentions.Calculate.Heating;
using ObvaDor.Revit.Extentions.Forms;
using ObvaDor.Revit.Extentions.InsertElements.VirtualGrid;
using Xunit;

namespace ObvaDor.Tests
{
    public class RevitExtentionsTests
    {
        private static (FailureProcessingResult, string) Preprocess(params FailureMessageAccessor[] failures)
        {
            var console = Console.Out;
            var shown = new StringWriter();
            Console.SetOut(shown);
            try
            {
                var result = new CantReplaceWarningSwallower().PreprocessFailures(new FailuresAccessor("Place studs", failures));
                return (result, shown.ToString());
            }
            finally
            {
                Console.SetOut(console);
            }
        }

        [Fact]
        public void Failures_tried_three_times_or_of_an_unmakeable_type_roll_back_and_others_continue()
        {
            var warning = new FailureDefinitionId(Guid.NewGuid());
            var tried = FailureResolutionType.FixElements;

            var (retried, message) = Preprocess(new FailureMessageAccessor(warning), new FailureMessageAccessor(warning, tried, tried, tried));
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, retried);
            Assert.Contains("rolled back", message);

            var cannotMakeType = new FailureDefinitionId(BuiltInFailures.FamilyFailures.CannotMakeTypeCB.Guid);
            Assert.Equal((FailureProcessingResult.ProceedWithRollBack, ""), Preprocess(new FailureMessageAccessor(cannotMakeType)));

            Assert.Equal((FailureProcessingResult.Continue, ""), Preprocess(new FailureMessageAccessor(warning, tried, tried)));
        }

        [Fact]
        public void RadiatorSymbolInfo_gives_the_symbol_id_power_and_length()
        {
            var doc = new Document();
            new Element(doc);
            var symbol = new FamilySymbol(doc, "Radiator 600");

            Assert.Equal("symbolId=2;Power=1500;Length=2", new RadiatorSymbolInfo(symbol, 1500, 2).ToString());
        }

        [Fact]
        public void GetGroupElementsVG_returns_the_group_instances_of_that_space_only()
        {
            var doc = new Document();
            Space kitchen = new Space(doc, "Kitchen"), hall = new Space(doc, "Hall");
            FamilyInstance Instance(Space space, string group)
            {
                var instance = new FamilyInstance(doc) { Space = space };
                instance.AddParameter("VG Group ID", group);
                return instance;
            }
            var wanted = Instance(kitchen, "G1");
            Instance(kitchen, "G2");
            Instance(hall, "G1");
            Instance(null, "G1");

            Assert.Equal(new[] { wanted }, new VirtualGridGroupingManager().GetGroupElementsVG(kitchen, "G1"));
        }
    }
}

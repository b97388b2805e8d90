// Plays the host's part over the stand-in in stubs/: opens a document with a small wall frame and calls
// the library's entry classes as the host would, printing what comes back.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using ObvaDor.CncUtils.Model.FileNamimg.Providers;
using ObvaDor.CncWood.Service.CncDataFormat;
using ObvaDor.CncWood.Service.Frame.LayeredFrame;
using ObvaDor.CncWood.Service.Frame.LayeredFrame.Parsed;
using ObvaDor.Common.ValueProviders.Implementations.ElementValues;
using ObvaDor.Revit.Extentions.Forms;
using ObvaDor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses;
using ObvaDor.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify;
using ObvaDor.Revit.FramingExtensions4D.Classes.Framing.Parameters;
using ObvaDor.Revit.FramingExtensions4D.Classes.Mark;
using ObvaDor.Revit.FramingExtensions4D.Classes.Selection;
using ObvaDor.Revit.FramingExtensions4D.Classes.Selection.Filters.NonFrameElements;
using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using ObvaDor.Utilities.AppDomainUtils;

class Program
{
    class ElementName : INameProvider<Element>
    {
        public string Provide(Element item) => item.Name;
    }

    class ParsedFrame : IParsedHost, ILayeredFrame
    {
        public Element HostElement { get; set; }
        public ILayeredFrame Frame => this;
    }

    static void Main()
    {
        ConfigAppDomain.InitAppDomain("en", "ObvaDor", "Example", "");

        // The document: a wall, its studs (one in a bracing group) and a window that is no framing.
        var doc = new Document();
        var wall = new Element(doc, "W1") { Category = doc.Settings.Categories[BuiltInCategory.OST_Walls] };
        wall.AddParameter("FM_SortMark", "A");
        FramingData.Set(wall, new Dictionary<string, string> { [FramingData.ConfigurationType] = "Wood" });
        FamilyInstance Stud(string name, StudType type, string bracingGroup)
        {
            var stud = new FamilyInstance(doc, name) { Category = doc.Settings.Categories[BuiltInCategory.OST_StructuralFraming] };
            FramingData.Set(stud, new Dictionary<string, string> { [FramingData.FrameHost] = wall.UniqueId, [FramingData.StudType] = type.ToString(), [FramingData.BracingGroup] = bracingGroup });
            stud.AddParameter("Build in Place", 1);
            return stud;
        }
        var studs = new[] { Stud("Stud 1", StudType.Stud, "B1"), Stud("Stud 2", StudType.VerticalStud, ""), Stud("Top cover", StudType.TopCover, "") };
        var window = new FamilyInstance(doc, "Window") { Category = doc.Settings.Categories[BuiltInCategory.OST_Walls] };
        var frame = new TotalFrame(wall);

        Console.WriteLine("Pick filters (stud, brace group, face along Y):");
        var studFilter = new CurretToolStudSelectionFilter();
        var filters = new ISelectionFilter[] { studFilter, new BraceGroupElementSelectionFilter(studFilter), new LocationLineBasedElementFaceByDirection(doc, new XYZ(0, 1, 0)) };
        foreach (var element in new Element[] { wall }.Concat(studs).Append(window))
            Console.WriteLine($"  {element.Name}: {string.Join(", ", filters.Select(f => f.AllowElement(element)))}");
        Console.WriteLine($"  face of Stud 1 facing -Y: {filters[2].AllowReference(new PlanarFace(studs[0], new XYZ(0, -1, 0)).Reference, null)}");

        var warning = new FailureDefinitionId(Guid.NewGuid());
        var tried = FailureResolutionType.FixElements;
        foreach (var failures in new[] { new[] { new FailureMessageAccessor(warning, tried) }, new[] { new FailureMessageAccessor(warning, tried, tried, tried) } })
            Console.WriteLine($"Commit of \"Place studs\": {new CantReplaceWarningSwallower().PreprocessFailures(new FailuresAccessor("Place studs", failures))}");

        Console.WriteLine($"Family instances: {string.Join(", ", new ElementsProviderOfType(typeof(FamilyInstance)).Provide(doc).Select(e => e.Name))}");
        new NulifyBuildInPlaceParameters(frame, doc).SetBuildInPlaceToFalse();
        Console.WriteLine($"Build in Place after nulifying: {string.Join(", ", studs.Select(s => s.Name + "=" + s.LookupParameter("Build in Place").AsInteger()))}");

        Console.WriteLine($"BTL file: {new FileNameProviderBtl(new ElementName()).GenerateFileName(new List<IParsedHost> { new ParsedFrame { HostElement = wall } })}");

        ApplicationData.SerializeXml(new RotatedPlatesNailingConfiguration { Perform = true, NailingDeviceIndex = 7 }, "RotatedPlatesNailing.xml");
        var read = (RotatedPlatesNailingConfiguration)ApplicationData.DeserializeXml(typeof(RotatedPlatesNailingConfiguration), "RotatedPlatesNailing.xml");
        Console.WriteLine($"Settings read back from {ApplicationData.GetFilePath("RotatedPlatesNailing.xml")}: Perform={read.Perform}, device {read.NailingDeviceIndex}, {read.LayoutSettings.FixedNumberInteger} nails");

        var tree = new PartOrSheathingConfigurationTreeWindowVM<SheathingConfigurationVM>(new SheathingConfigurationVM());
        Console.WriteLine($"Sheathing settings tree: {string.Join(" | ", tree.TreeNodes.Where(n => n.IsVisible).Select(n => n.DisplayName))}");
    }
}

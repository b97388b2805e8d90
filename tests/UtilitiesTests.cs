using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml.Schema;
using Ac.Products;
using Ac.Products.Geometry;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ObvaDor.Utilities.AppDomainUtils;
using ObvaDor.Utilities.Collision;
using ObvaDor.Utilities.SerializationUtils;
using ObvaDor.Utilities.StatisticalMethods;
using ObvaDor.Utilities.XMLUtils;
using Xunit;

namespace ObvaDor.Tests
{
    public class UtilitiesTests
    {
        private readonly string _appData;

        public UtilitiesTests()
        {
            _appData = Path.Combine(Path.GetTempPath(), "obvador-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_appData);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _appData);
            ConfigAppDomain.InitAppDomain("en", "Product", "Tool", "");
        }

        private const string Xsd = "<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:element name='Schema'><xs:complexType>"
            + "<xs:sequence><xs:element name='Name' type='xs:string'/></xs:sequence></xs:complexType></xs:element></xs:schema>";
        private const string ValidXml = "<?xml version='1.0'?><Schema><Name>walls</Name></Schema>";
        private const string InvalidXml = "<?xml version='1.0'?><Schema><Size>3</Size></Schema>";

        private static Stream Text(string text) => new MemoryStream(Encoding.UTF8.GetBytes(text));

        [Fact]
        public void GetFileName_handles_an_existing_file_by_its_action_and_creates_sub_folders()
        {
            string path = ApplicationData.GetFileName("sub\\data.xml", ApplicationData.FileExistsAction.None);
            Assert.Equal(Path.Combine(_appData, "Product", "Tool", "sub", "data.xml"), path.Replace('\\', '/'));
            Assert.True(Directory.Exists(Path.Combine(_appData, "Product", "Tool", "sub")));

            File.WriteAllText(path, "old");
            Assert.Equal(path, ApplicationData.GetFileName("sub\\data.xml", ApplicationData.FileExistsAction.None));
            Assert.True(File.Exists(path));
            Assert.EndsWith("data1.xml", ApplicationData.GetFileName("sub\\data.xml", ApplicationData.FileExistsAction.AddIndex));
            Assert.True(File.Exists(path));
            Assert.Equal(path, ApplicationData.GetFileName("sub\\data.xml", ApplicationData.FileExistsAction.DeleteOrAddIndex));
            Assert.False(File.Exists(path));

            File.WriteAllText(path, "old");
            Assert.Equal(path, ApplicationData.GetFileName("sub\\data.xml", ApplicationData.FileExistsAction.Delete));
            Assert.False(File.Exists(path));

            ConfigAppDomain.InitAppDomain("en", "Other", "Next", "");
            Assert.Equal(Path.Combine(_appData, "Other", "Next"), ApplicationData.GetApplicationDataAndToolFolder());
        }

        [Fact]
        public void SerializeXml_and_DeserializeXml_round_trip_and_unreadable_files_give_null()
        {
            var saved = new PolynominialCoefficients { A1 = 1.5, A2 = -2, A3 = 0, A4 = 1e-3 };
            ApplicationData.SerializeXml(saved, "coefficients.xml");

            var read = (PolynominialCoefficients)ApplicationData.DeserializeXml(typeof(PolynominialCoefficients), "coefficients.xml");
            Assert.Equal(new[] { 1.5, -2, 0, 1e-3 }, new[] { read.A1, read.A2, read.A3, read.A4 });

            Assert.Null(ApplicationData.DeserializeXml(typeof(PolynominialCoefficients), "missing.xml"));

            File.WriteAllText(ApplicationData.GetFilePath("coefficients.xml"), "<Polynominial");
            var trace = new StringWriter();
            var listener = new TextWriterTraceListener(trace);
            Trace.Listeners.Add(listener);
            try
            {
                Assert.Null(ApplicationData.DeserializeXml(typeof(PolynominialCoefficients), "coefficients.xml"));
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }
            listener.Flush();
            Assert.Contains("InvalidOperationException", trace.ToString());
        }

        [Fact]
        public void XMLSerializationHelper_validates_against_the_schema()
        {
            Assert.Equal(ValidationResult.Success, XMLSerializationHelper.Validate(Text(ValidXml), Text(Xsd)).Item1);
            var failed = XMLSerializationHelper.Validate(Text(InvalidXml), Text(Xsd));
            Assert.Equal(ValidationResult.Failed, failed.Item1);
            Assert.NotNull(failed.Item2);

            var read = XMLSerializationHelper.Deserialize(Text(ValidXml), typeof(Schema), true, Text(Xsd));
            Assert.IsType<Schema>(read.Item3);
            var refused = XMLSerializationHelper.Deserialize(Text(InvalidXml), typeof(Schema), true, Text(Xsd));
            Assert.Equal(ValidationResult.Failed, refused.Item1.Item1);
            Assert.Null(refused.Item3);

            XmlSchema xsd = XmlSchema.Read(Text(Xsd), null);
            var valid = XMLSerializationHelper.Validate(Text(ValidXml), xsd);
            Assert.Equal(ValidationResult.Success, valid.Item1.Item1);
            Assert.Equal(ReadResult.Success, valid.Item2.Item1);
            Assert.NotNull(valid.Item3);
            var invalid = XMLSerializationHelper.Validate(Text(InvalidXml), xsd);
            Assert.Equal(ValidationResult.Failed, invalid.Item1.Item1);
            Assert.Null(invalid.Item3);
        }

        [Fact]
        public void ConfigAppDomain_keeps_values_with_defaults_and_finds_the_help_address()
        {
            Assert.Equal("tools4revit", ConfigAppDomain.GetComponentName());
            ConfigAppDomain.SetComponentName("framing");
            Assert.Equal("framing", ConfigAppDomain.GetComponentName());
            ConfigAppDomain.SetDesiredLanguage(" ");
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("de"));

            var component = new Component();
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(component));
            component.Parameters.Add(new Ac.Products.Parameter { Key = "AppGuid", Value = "1234" });
            ConfigAppDomain.SetValue("1234HelpUrl", "https://help.example/framing");
            Assert.Equal("https://help.example/framing", ConfigAppDomain.GetHelpAdress(component));
            ConfigAppDomain.SetComponentName(null);
        }

        private static Component Box(double length, double width)
        {
            return new Component { Geometry2DType = Geometry2DType.Box, Length = length, Width = width };
        }

        private static Placement3d At(double x, double y) => new Placement3d { Location = new Point3d(x, y, 0) };

        [Fact]
        public void TestCollision_matches_single_positions_and_overlapping_or_touching_boxes()
        {
            var here = new Placement3d { Location = new Point3d(1, 1, 0) };
            var there = new Placement3d { Location = new Point3d(1, 1.01, 0) };
            var single = new Component { Geometry2DType = Geometry2DType.SinglePosition, Length = 2, Width = 1 };
            var other = new Component { Geometry2DType = Geometry2DType.SinglePosition, Length = 2, Width = 1 };
            Assert.True(Collision.TestCollision(single, here, other, here));
            Assert.False(Collision.TestCollision(single, here, other, there));

            Assert.True(Collision.TestCollision(Box(2, 2), At(0, 0), Box(2, 2), At(1, 1)));
            Assert.True(Collision.TestCollision(Box(2, 2), At(0, 0), Box(1, 2), At(2, 0)));
            Assert.False(Collision.TestCollision(Box(2, 2), At(0, 0), Box(1, 2), At(2.5, 0)));

            var minMax = IntersectionUtils.findMinMax2d(new Point2d(3, 0, 5), new Point2d(1, 2, 4));
            Assert.Equal(new[] { 1.0, 0, 4, 3, 2, 5 }, new[] { minMax[0].X, minMax[0].Y, minMax[0].Z, minMax[1].X, minMax[1].Y, minMax[1].Z });
            Assert.Equal(2 * 1 + 3 * 0.5, IntersectionUtils.computeIntersection2d(new Point2d(2, 3, 9), new Point2d(1, 0, 0), new Point2d(0, 1, 0), new XYZ(1, 0.5, 7)));
        }

        [Fact]
        public void Library_paths_replace_the_prefixed_entry_and_remove_all_three_forms()
        {
            var application = new UIControlledApplication();
            application.ControlledApplication.SetLibraryPaths(new Dictionary<string, string> { ["Studs"] = "old", ["T4R Studs"] = "older", ["Other"] = "kept" });

            ApplicationData.SetLibraryPaths(application, "Studs", "/lib/studs");
            Assert.Equal(new Dictionary<string, string> { ["Other"] = "kept", ["T4B Studs"] = "/lib/studs" }, application.ControlledApplication.GetLibraryPaths());

            ApplicationData.SetLibraryPaths(application, "Studs", "/lib/new");
            Assert.Equal("/lib/new", application.ControlledApplication.GetLibraryPaths()["T4B Studs"]);

            ApplicationData.RemoveFromLibraryPath(application, "Studs");
            Assert.Equal(new Dictionary<string, string> { ["Other"] = "kept" }, application.ControlledApplication.GetLibraryPaths());
        }

        [Fact]
        public void Write_permission_probe_and_GetTime()
        {
            Assert.True(ApplicationData.CheckWritePermissionsInApplicationDataFolder());
            Assert.True(ApplicationData.CheckWritePermissionsInApplicationDataFolder(_appData));
            Assert.Empty(Directory.GetFiles(_appData));

            var time = new DateTime(2026, 12, 13, 10, 30, 0, DateTimeKind.Utc);
            Assert.Equal(time, Serializer.GetTime(Convert.ToBase64String(BitConverter.GetBytes(time.ToBinary()))));
            Assert.True((DateTime.Now - Serializer.GetTime("not base64")).TotalMinutes < 1);
        }
    }
}

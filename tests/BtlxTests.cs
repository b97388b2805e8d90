/*
 * Exercises the BTLx XML node classes, the BTL file name provider and the Wup provider through
 * xUnit facts. The XML facts push nodes through Write and Read, which wrap XmlSerializer for the
 * node's static type. They then look at element order, attribute presence and the runtime types
 * that come back. The naming fact builds walls carrying an FM_SortMark parameter and wraps them in
 * small host and name-provider classes defined here. The provider fact checks which objects each
 * call makes fresh and which it shares.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using BTLxXml_11;
using ObvaDor.CncUtils.Model.FileNamimg.Providers;
using ObvaDor.CncWood.Service.CncDataFormat;
using ObvaDor.CncWood.Service.CncDataFormat.Implementations.WupMachine.Providers;
using ObvaDor.CncWood.Service.Frame.LayeredFrame;
using ObvaDor.CncWood.Service.Frame.LayeredFrame.Parsed;
using ObvaDor.ElementExtentions;
using Xunit;

namespace ObvaDor.Tests
{
    public class BtlxTests
    {
        /// <summary>
        /// Serializes with an XmlSerializer built for the static type T, so the root element is
        /// named after T rather than after a subclass.
        /// </summary>
        private static string Write<T>(T node)
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, node);
            return writer.ToString();
        }

        /// <summary>
        /// Inverse of Write; it needs the same T that wrote the text, since the serializer expects
        /// that root element.
        /// </summary>
        private static T Read<T>(string xml) => (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));

        [Fact]
        public void Nodes_are_written_by_runtime_type_with_the_geometry_first_and_read_back()
        {
            // IndexOf on the text checks order: the geometry Item, Box, must be written before the
            // Items list, which keeps its own order, Shape then Group.
            string primitive = Write(new PrimitivePickSensor { Item = new Box(), Items = { new Shape(), new Group() } });
            Assert.True(primitive.IndexOf("<Box") < primitive.IndexOf("<Shape") && primitive.IndexOf("<Shape") < primitive.IndexOf("<Group"));
            var readPrimitive = Read<PrimitivePickSensor>(primitive);
            Assert.IsType<Box>(readPrimitive.Item);
            Assert.Equal(new[] { typeof(Shape), typeof(Group) }, readPrimitive.Items.Select(i => i.GetType()));

            // Transform is qualified because both Autodesk.Revit.DB and BTLxXml_11 are imported,
            // and the bare name would be ambiguous.
            string line = Write(new LinePickSensor { Item = new LineSet(), Items = { new BTLxXml_11.Transform() } });
            Assert.True(line.IndexOf("<LineSet") < line.IndexOf("<Transform"));
            Assert.IsType<LineSet>(Read<LinePickSensor>(line).Item);

            // A freshly made sensor is expected to write a PointSet element and to read back with
            // a non-null Item, although Item was never set.
            Assert.Contains("<PointSet", Write(new PointPickSensor()));
            Assert.NotNull(Read<PointPickSensor>(Write(new PointPickSensor())).Item);

            // Joints of three kinds go in one Items list; reading back must keep each runtime
            // type, their order, and the attributes set on the collection and the slider.
            var bodies = new RigidBodyCollection { gravity = "0 0 -9.8", iterations = "4", Items = { new SliderJoint { axis = "1 0 0", maxSeparation = 2.5f }, new UniversalJoint(), new SingleAxisHingeJoint() } };
            var readBodies = Read<RigidBodyCollection>(Write(bodies));
            Assert.Equal(("0 0 -9.8", "4"), (readBodies.gravity, readBodies.iterations));
            Assert.Equal(new[] { typeof(SliderJoint), typeof(UniversalJoint), typeof(SingleAxisHingeJoint) }, readBodies.Items.Select(i => i.GetType()));
            var slider = (SliderJoint)readBodies.Items[0];
            // containerField is never set, yet the slider must read back with "joints".
            Assert.Equal(("1 0 0", 2.5f, "joints"), (slider.axis, slider.maxSeparation, slider.containerField));
        }

        [Fact]
        public void Values_equal_to_their_defaults_are_left_out()
        {
            // With nothing set, the writer must leave out gravity, containerField and axis rather
            // than write their default values.
            string bodies = Write(new RigidBodyCollection { Items = { new SliderJoint() } });
            Assert.DoesNotContain("gravity=", bodies);
            Assert.DoesNotContain("containerField=", bodies);
            Assert.DoesNotContain("axis=", bodies);

            // Giving containerField and axis other values makes both appear as attributes.
            string changed = Write(new RigidBodyCollection { containerField = "bodies", Items = { new SliderJoint { axis = "0 0 1" } } });
            Assert.Contains("containerField=\"bodies\"", changed);
            Assert.Contains("axis=\"0 0 1\"", changed);
        }

        /// <summary>
        /// Names an element by its Name, which is where the W1 in the expected file names comes
        /// from.
        /// </summary>
        private class ElementName : INameProvider<Element>
        {
            public string Provide(Element item) => item.Name;
        }

        /// <summary>
        /// One object serves as both the parsed host and its own frame, so Frame needs no separate
        /// instance.
        /// </summary>
        private class ParsedHost : IParsedHost, ILayeredFrame
        {
            public Element HostElement { get; set; }
            public ILayeredFrame Frame => this;
        }

        [Fact]
        public void GenerateFileName_joins_the_first_name_and_the_later_sort_marks()
        {
            var doc = new Document();
            var hosts = new List<IParsedHost>();
            // Three walls, each with an FM_SortMark; the first wall's mark, A, is expected nowhere
            // in the result.
            foreach (var (name, mark) in new[] { ("W1", "A"), ("W2", "B2"), ("W3", "C/3") })
            {
                var wall = new Element(doc, name);
                wall.AddParameter("FM_SortMark", mark);
                hosts.Add(new ParsedHost { HostElement = wall });
            }
            var provider = new FileNameProviderBtl(new ElementName());

            // Expected W1_B2_C_3.btl: the first host's name, then the marks of the second and
            // third hosts, joined by underscores. The slash in C/3 becomes an underscore, and .btl
            // is used while no extension is set.
            Assert.Equal("W1_B2_C_3.btl", provider.GenerateFileName(hosts));
            provider.FileExtention = ".btlx";
            // A single host gives only its name plus the extension now set.
            Assert.Equal("W1.btlx", provider.GenerateFileName(hosts.Take(1).ToList()));
            // An empty host list must throw an ArgumentException or a subclass of it.
            Assert.ThrowsAny<ArgumentException>(() => provider.GenerateFileName(new List<IParsedHost>()));
        }

        [Fact]
        public void WupProvider_gives_a_new_Wup_on_the_one_document_container()
        {
            var container = new DocumentContainer(new UIDocument(new Document()));
            var provider = new WupProvider(container);

            // Each Provide call must build a new Wup with its own nailer provider, while every one
            // of them holds the same DocumentContainer.
            var first = provider.Provide();
            var second = provider.Provide();

            Assert.NotSame(first, second);
            Assert.NotSame(first.NailerProvider, second.NailerProvider);
            Assert.All(new[] { first.DocH, second.DocH, first.NailerProvider.DocH, second.NailerProvider.DocH }, c => Assert.Same(container, c));
        }
    }
}

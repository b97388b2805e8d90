using Autodesk.Revit.DB;
using ObvaDor.Common.ValueProviders.Implementations.ElementValues;
using Xunit;

namespace ObvaDor.Tests
{
    public class ValueProvidersTests
    {
        [Fact]
        public void ElementsProviderOfType_gives_only_the_elements_of_that_class()
        {
            var doc = new Document();
            new Element(doc, "wall");
            var first = new FamilyInstance(doc, "stud 1");
            var second = new FamilyInstance(doc, "stud 2");

            var elements = new ElementsProviderOfType(typeof(FamilyInstance)).Provide(doc);

            Assert.Equal(new Element[] { first, second }, elements);
        }
    }
}

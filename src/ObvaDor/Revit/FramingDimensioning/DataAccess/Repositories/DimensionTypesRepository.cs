using Autodesk.Revit.DB;

namespace ObvaDor.Revit.FramingDimensioning.DataAccess.Repositories
{
    /// <summary>
    /// The dimension types of one document.
    /// </summary>
    public class DimensionTypesRepository
    {
        private readonly Document _doc;

        public DimensionTypesRepository(Document doc)
        {
            _doc = doc;
        }

        /// <summary>
        /// The dimension type with the id; null where the document has none.
        /// </summary>
        public DimensionType GetDimensionType(ElementId id)
        {
            return _doc.GetElement(id) as DimensionType;
        }
    }
}

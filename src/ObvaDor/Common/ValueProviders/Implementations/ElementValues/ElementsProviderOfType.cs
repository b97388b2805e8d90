/*
 * Holds a System.Type fixed at construction and, for each Revit Document passed to Provide,
 * returns the list GetElementsOfCategoryClass yields for that type.
 */
using ObvaDor.Common.ValueProviders.Interfaces;
using ObvaDor.ElementUtils;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace ObvaDor.Common.ValueProviders.Implementations.ElementValues
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        /// <summary>
        /// The type is stored unchecked and only used later, when Provide runs.
        /// </summary>
        public ElementsProviderOfType(Type type) 
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            // Calls the extension method from ObvaDor.ElementUtils with the stored type.
            return doc.GetElementsOfCategoryClass(_type);
        }

        Type _type;
    }
}

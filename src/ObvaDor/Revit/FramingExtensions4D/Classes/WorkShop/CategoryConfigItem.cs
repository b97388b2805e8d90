using Autodesk.Revit.DB;
using ObvaDor.Revit.FramingExtensions4D.Classes.WorkShop.VM;
using System.Collections.Generic;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.WorkShop
{
    /// <summary>
    /// A category chosen from the ones the document offers.
    /// </summary>
    public class CategoryConfigItem
    {
        public List<ElementIdAndName> AllTemplates { get; private set; } = new List<ElementIdAndName>();

        public void SetAllTemplates(List<ElementIdAndName> allTemplates, Document doc)
        {
            AllTemplates = allTemplates;
        }
    }
}

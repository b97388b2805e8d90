/*
 * Builds the view model behind a tag settings page: it offers two rows, each pairing a category
 * choice with a tag template choice, both filled from the given Revit document. The category list
 * holds the structural framing, foundation and column tag categories plus a none entry, sorted by
 * name. The parameterless constructor leaves TagCategoryItems as an empty list, so only the
 * document constructor produces rows.
 */
using Autodesk.Revit.DB;
using ObvaDor.Revit.FramingExtensions4D.Classes.WorkShop.VM;
using System.Collections.Generic;
using System.Linq;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    public class TagSettingsVM : SettingsVMBase
    {
        private List<TagSettingsPair> _tagCategoryItems = new List<TagSettingsPair>();
        public List<TagSettingsPair> TagCategoryItems
        {
            get
            {
                return _tagCategoryItems;
            }
            set
            {
                _tagCategoryItems = value;
            }
        }

        public TagSettingsVM()
        {
        }

        public TagSettingsVM(Document doc)
        {
            InitTagCategoryItems(doc);
        }

        private void InitTagCategoryItems(Document doc)
        {
            // The two pairs are built the same way but each gets its own config item objects, so
            // they can be set independently.
            TagCategoryItems = new List<TagSettingsPair>();
            TagSettingsPair tsp1 = new TagSettingsPair();
            TagSettingsPair tsp2 = new TagSettingsPair();

            tsp1.Cat = new FramingExtensions4D.Classes.WorkShop.CategoryConfigItem();
            tsp1.Cat.SetAllTemplates(GetAllTagCategoriesInDocument(doc), doc);
            tsp1.ConfigItem = new FramingExtensions4D.Classes.WorkShop.TagTemplateConfigItem();
            tsp1.ConfigItem.SetAllTemplates(FramingExtensions4D.Classes.WorkShop.TagTemplateConfigItem.GetAllTagTemplatesInDocument(doc), doc);

            tsp2.Cat = new FramingExtensions4D.Classes.WorkShop.CategoryConfigItem();
            tsp2.Cat.SetAllTemplates(GetAllTagCategoriesInDocument(doc), doc);
            tsp2.ConfigItem = new FramingExtensions4D.Classes.WorkShop.TagTemplateConfigItem();
            tsp2.ConfigItem.SetAllTemplates(FramingExtensions4D.Classes.WorkShop.TagTemplateConfigItem.GetAllTagTemplatesInDocument(doc), doc);

            TagCategoryItems.Add(tsp1);
            TagCategoryItems.Add(tsp2);
        }

        public static List<ElementIdAndName> GetAllTagCategoriesInDocument(Document doc)
        {
            var bics = new List<BuiltInCategory>();
            bics.Add(BuiltInCategory.OST_StructuralFramingTags);
            bics.Add(BuiltInCategory.OST_StructuralFoundationTags);
            bics.Add(BuiltInCategory.OST_StructuralColumnTags);

            List<ElementIdAndName> coll = new List<ElementIdAndName>();
            try
            {
                // The none entry carries InvalidElementId so a choice of no category can be told
                // apart from a real one.
                coll.Add(new ElementIdAndName(ElementId.InvalidElementId, Ac.Mui.Localization.GetString("globalListItemNone", "-- None --")));

                foreach (var i in bics)
                {
                    // A lookup that throws ends the loop; the catch then returns the entries added
                    // so far, unsorted.
                    coll.Add(new ElementIdAndName(new ElementId(i), doc.Settings.Categories[i].Name));
                }

                // Sorting by name places the none entry wherever its localized text falls, not
                // necessarily first.
                coll = coll.OrderBy(x => x.Name).ToList();
            }
            catch { }

            return coll;
        }
    }

    /// <summary>
    /// Holds one row's two selections; both properties are plain settable references with no
    /// checks.
    /// </summary>
    public class TagSettingsPair
    {
        private FramingExtensions4D.Classes.WorkShop.CategoryConfigItem _cat;
        private FramingExtensions4D.Classes.WorkShop.TagTemplateConfigItem _configItem;
        public FramingExtensions4D.Classes.WorkShop.CategoryConfigItem Cat { get { return this._cat; } set { this._cat = value; } }
        public FramingExtensions4D.Classes.WorkShop.TagTemplateConfigItem ConfigItem { get { return this._configItem; } set { this._configItem = value; } }
    }
}

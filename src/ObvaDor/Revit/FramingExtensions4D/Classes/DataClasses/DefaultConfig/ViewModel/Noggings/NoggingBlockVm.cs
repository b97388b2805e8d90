using Autodesk.Revit.DB;
using ObvaDor.CommonControls.Filtering.Implementations.Persistance;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using ObvaDor.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using ObvaDor.Revit.FramingExtensions4D.Classes.Mark;
using Prism.Events;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// The settings of one nogging block, as a rule item of its parent's form.
    /// </summary>
    public class NoggingBlockVm : RuleParameterProviderBase
    {
        public NoggingBlockVm(
            object owner,
            object source,
            CustomConnectionBase block,
            bool extendEndsEnabled,
            StudType studType,
            ConfigurationType configurationType,
            bool forChamfer,
            TypesFilter typesFilter,
            Document doc,
            TypeOfNogging typeOfNogging,
            IEventAggregator eventAggregator,
            object rules,
            HorAdditionalElementVM parent,
            object onChanged)
        {
            Block = block;
            StudsType = studType;
            Parent = parent;
        }

        public CustomConnectionBase Block { get; }

        public HorAdditionalElementVM Parent { get; }

        /// <summary>
        /// The block's place among its siblings, from zero.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// The suffix that tells this block apart: a space and its number, counted from one.
        /// </summary>
        public string GetIndexString()
        {
            return " " + (Index + 1);
        }
    }
}

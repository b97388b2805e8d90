/*
 * Holds the settings that a form for an additional horizontal element edits, with the context they
 * are edited in. Everything except showReason is fixed by the constructor, and NoggingBlockVm
 * keeps an instance as its Parent.
 */
using ObvaDor.CommonControls.Filtering.Implementations.Persistance;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    /// <summary>
    /// The settings of an additional horizontal element, as its form shows them.
    /// </summary>
    public class HorAdditionalElementVM
    {
        /// <summary>
        /// The constructor leaves this unset, so it holds FormShowReason's zero value until a
        /// caller assigns it.
        /// </summary>
        public FormShowReason showReason;

        public HorAdditionalElementVM(AdditionalElementCreateData settings, TypesFilter typesFilter, bool enableFormulas, ConfigurationType configurationType, TotalFrame frame)
        {
            Settings = settings;
            TypesFilter = typesFilter;
            EnableFormulas = enableFormulas;
            ConfigurationType = configurationType;
            Frame = frame;
        }

        public AdditionalElementCreateData Settings { get; }
        public TypesFilter TypesFilter { get; }
        public bool EnableFormulas { get; }
        public ConfigurationType ConfigurationType { get; }
        public TotalFrame Frame { get; }
    }
}

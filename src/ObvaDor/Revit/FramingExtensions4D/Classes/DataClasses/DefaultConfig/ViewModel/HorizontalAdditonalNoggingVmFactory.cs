/*
 * Builds the view model for a standard horizontal nogging block. An inner HorAdditionalElementVM
 * is made from the element settings, the frame's formula flag and its configuration type. It is
 * then wrapped in a NoggingBlockVm together with the block settings, the document and the event
 * aggregator.
 */
using ObvaDor.CommonControls.Filtering.Implementations.Persistance;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using ObvaDor.Revit.FramingExtensions4D.Classes.Mark;
using Autodesk.Revit.DB;
using Prism.Events;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{

    public static class HorizontalAdditonalNoggingVmFactory
    {
        /// <summary>
        /// The frame is read twice for its configuration type, so both view models get the same
        /// value; several optional constructor slots are passed null.
        /// </summary>
        public static NoggingBlockVm CreateStandard(
            AdditionalElementCreateData settings,
            TotalFrame frame,
            TypesFilter typesFilter,
            bool extendEndsEnabled,
            Document doc,
            FormShowReason formShowReason,
            IEventAggregator eventAggregator)
        {
            // Fixed to false: this factory builds only the non-chamfer variant.
            bool forChamfer = false;
            // showReason is assigned in the initializer, so it is set only after the constructor
            // has already run.
            var res = new HorAdditionalElementVM(
                    settings,
                    typesFilter,
                    frame.CommonWallFrameInfo.ToolsSettings.EnableFormulasForWoodElements,
                    frame.GetConfigurationType(),
                    frame)
            {
                showReason = formShowReason
            };

            //создаем виеввью модель коллекции настроек noggingblock
            // The block view model is returned; the HorAdditionalElementVM is reachable only
            // through it.
            return new NoggingBlockVm(
                null,
                null,
                settings.NoggingSettings.Block,
                extendEndsEnabled,
                StudType.Stud,
                frame.GetConfigurationType(),
                forChamfer,
                typesFilter,
                doc,
                TypeOfNogging.StandardNogging,
                eventAggregator,
                null,
                res,
                null);
        }
    }

}

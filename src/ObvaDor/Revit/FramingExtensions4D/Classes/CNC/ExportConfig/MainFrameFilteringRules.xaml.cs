/*
 * Stores two persisted sets of three filter rules for nailing rotated plates, one for plates and
 * one for studs, and lets the user edit each set in a three-filter dialog. Each command copies the
 * stored rules into the matching view model, shows the dialog bound to that view model, and on OK
 * writes the edited filters back as rules. Only the FilteringRules properties are written to XML;
 * the view models, commands and runtime filters are skipped.
 */
using ObvaDor.Common.Filtering.Implementations.Filters;
using ObvaDor.Common.Filtering.Interfaces;
using ObvaDor.Common.Filtering.Model;
using ObvaDor.CommonControls.Filtering.Implementations.Persistance;
using ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.View;
using ObvaDor.Revit.WPFStyles.Base;
using ObvaDor.Utilities.ErrorLogUtils;
using Autodesk.Revit.DB;
using System;
using System.Windows.Input;
using System.Xml.Serialization;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Only the two view model properties raise change notification, so replacing a rules or filter
    /// object does not update bound views.
    /// </summary>
    public class MainFrameFilteringRules : BindableBase
    {
        /// <summary>
        /// The commands read and write Filters[0] through Filters[2] directly, so these rules must
        /// hold at least three entries before a dialog can open.
        /// </summary>
        public FilteringRules RotatedPlatesNailingFilterRules { get; set; } = new FilteringRules();
        public FilteringRules RotatedPlatesStudsNailingFilterRules { get; set; } = new FilteringRules();
        /// <summary>
        /// Kept out of XML and initialised to EmptyFilter, so a filter object is present before any
        /// real filter is built.
        /// </summary>
        [XmlIgnore] public IFilter<Element> RotatedPlatesNailingFilter { get; set; } = new EmptyFilter<Element>();
        [XmlIgnore] public IFilter<Element> RotatedPlatesStudsNailingFilter { get; set; } = new EmptyFilter<Element>();

        #region RotatedPlatesNailingFiltersCommand
        [XmlIgnore] private ICommand _showRotatedPlatesNailingFiltersCommand { get; set; }
        [XmlIgnore]
        public ICommand ShowRotatedPlatesNailingFiltersCommand
        {
            get
            {
                // The command is created on first read and then reused, so every binding gets the
                // same instance; setting it to null makes the next read build a new one.
                if (_showRotatedPlatesNailingFiltersCommand == null)
                    _showRotatedPlatesNailingFiltersCommand = new RelayCommand(ExecuteShowRotatedPlatesNailingFiltersCommand);
                return _showRotatedPlatesNailingFiltersCommand;
            }
            set
            {
                _showRotatedPlatesNailingFiltersCommand = value;
            }
        }
        [XmlIgnore]
        private FilteringBy3ViewModel<Element, Parameter, Object> _rotatedPlatesNailingFiltersVm;
        [XmlIgnore]
        public FilteringBy3ViewModel<Element, Parameter, Object> RotatedPlatesNailingFiltersVm
        {
            get { return _rotatedPlatesNailingFiltersVm; }
            set
            {
                _rotatedPlatesNailingFiltersVm = value;
                // The literal name must match the property, or bound views will not refresh.
                OnPropertyChanged("RotatedPlatesNailingFiltersVm");
            }
        }
        private void ExecuteShowRotatedPlatesNailingFiltersCommand(object param)
        {
            // If the view model is unset or Filters has fewer than three entries, the exception is
            // logged and no dialog appears.
            try
            {
                var window = new ThreeFilterWindow();

                // Stored rules are loaded into the reused view model before each showing, so the
                // dialog opens on the persisted state and any edits from a cancelled session are
                // replaced.
                PersitedFilterWithBooleanOperationManager<Element, Parameter>
                    .SetValuesByConfig(RotatedPlatesNailingFiltersVm.Filter1, RotatedPlatesNailingFilterRules.Filters[0]);
                PersitedFilterWithBooleanOperationManager<Element, Parameter>
                    .SetValuesByConfig(RotatedPlatesNailingFiltersVm.Filter2, RotatedPlatesNailingFilterRules.Filters[1]);
                PersitedFilterWithBooleanOperationManager<Element, Parameter>
                    .SetValuesByConfig(RotatedPlatesNailingFiltersVm.Filter3, RotatedPlatesNailingFilterRules.Filters[2]);

                window.DataContext = RotatedPlatesNailingFiltersVm;
                window.Title = Ac.Mui.Localization.GetString("labelPlateFilters");
                // ShowDialog returns a nullable bool; only true saves, while false or null leaves
                // the stored rules unchanged.
                if (window.ShowDialog() == true)
                {
                    // Filter1, Filter2 and Filter3 map to indices 0, 1 and 2; each converted
                    // filter replaces the entry at its index.
                    RotatedPlatesNailingFilterRules.Filters[0] = PersitedFilterWithBooleanOperationManager<Element, Parameter>
                        .Convert(RotatedPlatesNailingFiltersVm.Filter1);
                    RotatedPlatesNailingFilterRules.Filters[1] = PersitedFilterWithBooleanOperationManager<Element, Parameter>
                       .Convert(RotatedPlatesNailingFiltersVm.Filter2);
                    RotatedPlatesNailingFilterRules.Filters[2] = PersitedFilterWithBooleanOperationManager<Element, Parameter>
                       .Convert(RotatedPlatesNailingFiltersVm.Filter3);
                }
            }
            catch (Exception e)
            {
                // If a conversion throws partway through the write-back, the earlier indices
                // already hold the new values and the error is only logged.
                ErrorLogger.LogError(e);
            }
        }
        #endregion

        #region RotatedPlatesStudsNailingFiltersCommand
        [XmlIgnore] private ICommand _showRotatedPlatesStudsNailingFiltersCommand { get; set; }
        [XmlIgnore]
        public ICommand ShowRotatedPlatesStudsNailingFiltersCommand
        {
            get
            {
                if (_showRotatedPlatesStudsNailingFiltersCommand == null)
                    _showRotatedPlatesStudsNailingFiltersCommand = new RelayCommand(ExecuteShowRotatedPlatesStudsNailingFiltersCommand);
                return _showRotatedPlatesStudsNailingFiltersCommand;
            }
            set
            {
                _showRotatedPlatesStudsNailingFiltersCommand = value;
            }
        }
        [XmlIgnore]
        private FilteringBy3ViewModel<Element, Parameter, Object> _rotatedPlatesStudsNailingFiltersVm;
        [XmlIgnore]
        public FilteringBy3ViewModel<Element, Parameter, Object> RotatedPlatesStudsNailingFiltersVm
        {
            get { return _rotatedPlatesStudsNailingFiltersVm; }
            set
            {
                _rotatedPlatesStudsNailingFiltersVm = value;
                OnPropertyChanged("RotatedPlatesStudsNailingFiltersVm");
            }
        }
        /// <summary>
        /// Follows the same flow as the plate command, using the stud rules, the stud view model
        /// and a stud caption.
        /// </summary>
        private void ExecuteShowRotatedPlatesStudsNailingFiltersCommand(object param)
        {
            try
            {
                var window = new ThreeFilterWindow();

                PersitedFilterWithBooleanOperationManager<Element, Parameter>
                    .SetValuesByConfig(RotatedPlatesStudsNailingFiltersVm.Filter1, RotatedPlatesStudsNailingFilterRules.Filters[0]);
                PersitedFilterWithBooleanOperationManager<Element, Parameter>
                    .SetValuesByConfig(RotatedPlatesStudsNailingFiltersVm.Filter2, RotatedPlatesStudsNailingFilterRules.Filters[1]);
                PersitedFilterWithBooleanOperationManager<Element, Parameter>
                    .SetValuesByConfig(RotatedPlatesStudsNailingFiltersVm.Filter3, RotatedPlatesStudsNailingFilterRules.Filters[2]);

                window.DataContext = RotatedPlatesStudsNailingFiltersVm;
                window.Title = Ac.Mui.Localization.GetString("labelStudFilters");
                if (window.ShowDialog() == true)
                {
                    RotatedPlatesStudsNailingFilterRules.Filters[0] = PersitedFilterWithBooleanOperationManager<Element, Parameter>
                        .Convert(RotatedPlatesStudsNailingFiltersVm.Filter1);
                    RotatedPlatesStudsNailingFilterRules.Filters[1] = PersitedFilterWithBooleanOperationManager<Element, Parameter>
                       .Convert(RotatedPlatesStudsNailingFiltersVm.Filter2);
                    RotatedPlatesStudsNailingFilterRules.Filters[2] = PersitedFilterWithBooleanOperationManager<Element, Parameter>
                       .Convert(RotatedPlatesStudsNailingFiltersVm.Filter3);
                }
            }
            catch (Exception e)
            {
                ErrorLogger.LogError(e);
            }
        }
        #endregion
    }
}

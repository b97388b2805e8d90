/*
 * Holds this provider's group name, "Openings" unless a caller sets another; the setter stores any
 * value and raises no PropertyChanged.
 */
using ObvaDor.Revit.FramingExtensions4D.Classes.Mark;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    public partial class RuleParameterProviderBase : IRuleParameterExtendedProvider
    {
        #region Public Properties

        private string _groupName = "Openings";

        public string GroupName { get => _groupName; set => _groupName = value; } 
        #endregion
    }
}

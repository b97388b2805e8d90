/*
 * Stores a provider's tag, display name, visibility and stud type; of these setters, only
 * DisplayName and IsVisible call OnPropertyChanged, so PropertyChanged listeners learn of changes
 * to those two but not to TAG or StudsType.
 */
using ObvaDor.Revit.FramingExtensions4D.Classes.Mark;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    public partial class RuleParameterProviderBase : IRuleParameterExtendedProvider, INotifyPropertyChanged
    {

        private string _tag;
        public string TAG { get => _tag; set => _tag = value; }

        private string _displayName;
        public virtual string DisplayName { get => _displayName; set { _displayName = value; OnPropertyChanged(); } }

        private bool _isVisible = true;
        public bool IsVisible { get => _isVisible; set { _isVisible = value; OnPropertyChanged(); } }

        /// <summary>
        /// Starts as StudType.INVALID until a caller assigns a type.
        /// </summary>
        private StudType _studsType = StudType.INVALID;
        public StudType StudsType { get => _studsType; set => _studsType = value; }
    }
}

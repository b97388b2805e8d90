/*
 * Pairs a configuration's current name with a proposed new name and an overwrite flag, raising a
 * property-change notification through the base class whenever either of the last two is set.
 */
using ObvaDor.Revit.FramingExtensions4D.Forms.SmartAssemblies.BaseUI;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses
{
    public class ConfigurationNaming : ObservableObject
    {
        private bool? _oldConfigExist;

        private bool _overwriteExisting;


        private string _newName;

        /// <summary>
        /// Chains to the two-argument constructor, so NewName starts as null.
        /// </summary>
        public ConfigurationNaming(string oldName) : this(oldName, null)
        {

        }
        public ConfigurationNaming(string oldName, string newName)
        {
            OldName = oldName;
            // Assigned through the setter, so a notification already fires during construction.
            NewName = newName;
        }

        /// <summary>
        /// Assigned only in the constructor.
        /// </summary>
        public string OldName { get; private set; }

        public string NewName
        {
            get => _newName;
            set
            {
                // Notifies even when the value is unchanged.
                _newName = value;

                OnPropertyChanged(nameof(NewName));
            }

        }


        public bool OverwriteExisting
        {
            get => _overwriteExisting;
            set
            {
                _overwriteExisting = value;
                OnPropertyChanged(nameof(OverwriteExisting));
            }
        }



    }
}

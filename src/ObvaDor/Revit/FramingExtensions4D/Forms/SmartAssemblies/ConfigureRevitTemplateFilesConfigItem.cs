/*
 * Holds one selectable template file path for a WPF list. Setting FullPath raises PropertyChanged
 * so bound views refresh. The Browse command opens a file dialog seeded with the current path. The
 * picked path is stored only if no validator was set or the validator accepts it. Title and Browse
 * are excluded from XML serialization, while FullPath and IsSelected remain serializable.
 */
using ObvaDor.GlobalConstants;
using ObvaDor.Revit.WPFStyles.Base;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Windows;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    public class ConfigureRevitTemplateFilesConfigItem : INotifyPropertyChanged
    {
        public string FullPath
        {
            get { return _fullPath; }
            set
            {
                _fullPath = value;
                OnPropertyChanged("FullPath");
            }
        }
        /// <summary>
        /// Starts as an empty string, so the first browse passes "" rather than null to the dialog.
        /// </summary>
        private string _fullPath = "";

        public bool IsSelected { get; set; }

        [XmlIgnore]
        public string Title { get; set; }

        /// <summary>
        /// Stays null until SetPathValidator is called; while null, any picked path is accepted.
        /// </summary>
        private Func<string, bool> _validator;
        public void SetPathValidator(Func<string, bool> validator)
        {
            _validator = validator;
        }

        private System.Windows.Input.ICommand _browse;
        [XmlIgnore]
        public System.Windows.Input.ICommand Browse
        {
            get
            {
                // Built once on first read; the can-execute predicate always returns true.
                if (_browse == null)
                    _browse = 
                        new RelayCommandWithRS(
                            param => 
                                BrowseForFile(), 
                            param => true);

                return _browse;
            }
            set
            {
                _browse = value;
            }
        }

        private void BrowseForFile()
        {
            try
            {
                string path = FileDialogUtils.BrowseForFile(FullPath);
                // A null result from the dialog leaves FullPath unchanged.
                if (path != null)
                {
                    if (_validator != null)
                    {
                        if (_validator(path))
                            FullPath = path;
                    }
                    else
                    {
                        FullPath = path;
                    }
                }
            }
            catch { }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            // The local copy keeps the null check and the call on the same delegate.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}

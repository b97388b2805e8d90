/*
 * Holds a caption's display name and two image strings, each starting empty and marked XmlIgnore
 * so XML serialization skips them; the class exposes PropertyChanged for binding notifications.
 */
using System.ComponentModel;
using System.Windows;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    public class UiGroupCaption : INotifyPropertyChanged
    {
        /// <summary>
        /// Starting as an empty string means the getter returns empty rather than null until
        /// something assigns it.
        /// </summary>
        private string displayName = "";
        [System.Xml.Serialization.XmlIgnore]
        public string DisplayName
        {
            get { return displayName; }
            set { displayName = value; }
        }

        private string displayImage = "";
        [System.Xml.Serialization.XmlIgnore]
        public string DisplayImage
        {
            get { return displayImage; }
            set { displayImage = value; }
        }

        private string displayImageSecondary = "";
        [System.Xml.Serialization.XmlIgnore]
        public string DisplayImageSecondary
        {
            get { return displayImageSecondary; }
            set { displayImageSecondary = value; }
        }

        public UiGroupCaption()
        {

        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            // Copying the delegate to a local first keeps a handler removed between the null check
            // and the call from causing a null reference.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }



    }
}

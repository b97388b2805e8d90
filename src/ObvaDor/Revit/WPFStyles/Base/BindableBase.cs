using System.ComponentModel;

namespace ObvaDor.Revit.WPFStyles.Base
{
    /// <summary>
    /// Base of the view models and settings that tell their views about changed values.
    /// </summary>
    public class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

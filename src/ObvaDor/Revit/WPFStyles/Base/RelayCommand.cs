using System;

namespace ObvaDor.Revit.WPFStyles.Base
{
    /// <summary>
    /// A command that always can run and hands its parameter to the given action.
    /// </summary>
    public class RelayCommand : RelayCommandWithRS
    {
        public RelayCommand(Action<object> execute) : base(execute)
        {
        }
    }
}

/*
 * Holds one CNC command together with its code, its dimension from the start or end, its length
 * and its tolerance. Each property setter stores the new value and then raises PropertyChanged
 * with that property's name, so listeners such as data bindings can refresh.
 */
using System.ComponentModel;

namespace ObvaDor.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        private CncCommand _command;
        private double _commandLength;
        /// <summary>
        /// Starts empty so CommandCode is not null after the parameterless constructor.
        /// </summary>
        private string _commandCode = "";
        private double _dimensionFromStartEnd;
        private double _commandTolerance;

        public CncCommandInfo()
        {
        }
        
        /// <summary>
        /// Arguments come in the order code, dimension, length, tolerance; fields are assigned
        /// directly, so no change notifications fire during construction.
        /// </summary>
        public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance)
        {
            _command = command;
            _commandCode = commandCode;
            _dimensionFromStartEnd = dimensionFromStartEnd;
            _commandLength = commandLength;
            _commandTolerance = commandTolerance;
        }

        public CncCommand Command { 
            get => _command;
            // Raises the notification even when the new value equals the old one.
            set { _command = value; OnPropertyChanged(nameof(Command)); } 
        }

        public string CommandCode {
            get => _commandCode; 
            set { _commandCode = value; OnPropertyChanged(nameof(CommandCode)); }
        }

        public double DimensionFromStartEnd
        {
            get => _dimensionFromStartEnd; 
            set { _dimensionFromStartEnd = value; OnPropertyChanged(nameof(DimensionFromStartEnd)); }
        }

        public double CommandTolerance 
        {
            get => _commandTolerance; 
            set { _commandTolerance = value; OnPropertyChanged(nameof(CommandTolerance)); }
        }

        public double CommandLength
        {
            get => _commandLength; 
            set { _commandLength = value; OnPropertyChanged(nameof(CommandLength)); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // With no subscribers the null-conditional skips the call.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}

/*
 * Holds one CNC command with its code, its dimension from the start or end, its length and its
 * tolerance, and raises PropertyChanged after each setter stores a value so bound views can
 * refresh.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DradeRa.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        private CncCommand command;
        /// <summary>
        /// Starts as an empty string, so a parameterless instance has non-null code until null is
        /// assigned.
        /// </summary>
        private string commandCode = "";
        private double dimensionFromStartEnd;
        private double commandLength;
        private double commandTolerance;

        /// <summary>
        /// Leaves the command and all numbers at their defaults; callers set properties afterwards,
        /// and each set raises a notification.
        /// </summary>
        public CncCommandInfo()
        {
        }
        /// <summary>
        /// Assigns fields directly, so construction raises no PropertyChanged events.
        /// </summary>
        public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength,
                              double commandTolerance)
        {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }

        public CncCommand Command
        {
            get => command;
            // Notifies on every assignment, even one repeating the current value.
            set
            {
                command = value;
                OnPropertyChanged();
            }
        }

        public string CommandCode
        {
            get => commandCode;
            set
            {
                commandCode = value;
                OnPropertyChanged();
            }
        }

        public double DimensionFromStartEnd
        {
            get => dimensionFromStartEnd;
            set
            {
                dimensionFromStartEnd = value;
                OnPropertyChanged();
            }
        }

        public double CommandTolerance
        {
            get => commandTolerance;
            set
            {
                commandTolerance = value;
                OnPropertyChanged();
            }
        }
        public double CommandLength
        {
            get => commandLength;
            set
            {
                commandLength = value;
                OnPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the calling property's name, so for example the CommandCode
        /// setter reports "CommandCode".
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            // Raises nothing when no handler is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

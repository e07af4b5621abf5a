/*
 * Holds one row of the I/O table as a bindable model, where each field is either a plain value or
 * a UI control wrapper and every property writes through SetProperty of the Model base.
 * IoViewModel fills the controls from configuration, creating only those the item's configuration
 * defines, so the rest stay null. It later writes StatusAvaliable and StatusValue when a matching
 * status message arrives.
 */
using UI.Core.Factory;
using Jalterex.WPF.Base;
using UI.Core.Factory.Controls;
namespace FMB.Configurator.IO
{
    /// <summary>
    /// Class responzible for presenting items view model
    /// </summary>
    public class IoTrackItem: Model
    {
        #region Data

        LabelControl _name;
        int _ioId;
        LabelControl _units;
        int _smsEventId;
        /// <summary>
        /// Set to true only for status marked as external, and nothing in IoViewModel sets it back
        /// to false.
        /// </summary>
        bool _statusAvaliable;
        object _statusValue;
        /// <summary>
        /// Priority also serves as the lookup key for incoming status: IoViewModel matches a
        /// message to this row by Priority.Property.Id, so a row without Priority never receives a
        /// status.
        /// </summary>
        StateSwitchControl _priority;
        ComboBoxControl _operand;
        DoubleUpDownControl _highLevel;
        DoubleUpDownControl _lowLevel;
        StateSwitchControl _eventOnly;
        DoubleUpDownControl _averagingConstant;
        ComboBoxControl _phone;
        TextBoxControl _text;

        #endregion

        #region Properties

        public LabelControl Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public int IoId
        {
            get => _ioId;
            set => SetProperty(ref _ioId, value);
        }

        /// <summary>
        /// Stays null when the configured units string is null or empty.
        /// </summary>
        public LabelControl Units
        {
            get => _units;
            set => SetProperty(ref  _units, value);
        }

        public int SmsEventId
        {
            get => _smsEventId;
            set => SetProperty(ref _smsEventId, value);
        }

        public bool StatusAvaliable
        {
            get => _statusAvaliable;
            set => SetProperty(ref _statusAvaliable, value);
        }

        /// <summary>
        /// Holds whatever value the last matching status message carried, whether or not that
        /// status was external.
        /// </summary>
        public object StatusValue
        {
            get => _statusValue;
            set => SetProperty(ref _statusValue, value);
        }

        public StateSwitchControl Priority
        {
            get => _priority;
            set => SetProperty(ref _priority, value);
        }

        public ComboBoxControl Operand
        {
            get => _operand;
            set => SetProperty(ref _operand, value);
        }
        
        public DoubleUpDownControl HighLevel
        {
            get => _highLevel;
            set => SetProperty(ref _highLevel, value);
        }
        
        public DoubleUpDownControl LowLevel
        {
            get => _lowLevel;
            set => SetProperty(ref _lowLevel, value);
        }

        public StateSwitchControl EventOnly
        {
            get => _eventOnly;
            set => SetProperty(ref _eventOnly, value);
        }

        public DoubleUpDownControl AveragingConstant
        {
            get => _averagingConstant;
            set => SetProperty(ref _averagingConstant, value);
        }
        public ComboBoxControl Phone
        {
            get => _phone;
            set => SetProperty(ref _phone, value);
        }
        public TextBoxControl Text
        {
            get => _text;
            set => SetProperty(ref _text, value);
        }

        #endregion
    }
}

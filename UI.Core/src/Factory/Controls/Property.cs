using Jalterex.WPF.Base;

namespace UI.Core.Factory.Controls
{
    /// <summary>
    /// Device parameter that a control edits: its id and its value.
    /// </summary>
    public class Property<T> : Model
    {
        #region Data
        private T _value;
        #endregion

        #region Constructors
        public Property(int id, T value)
        {
            Id = id;
            _value = value;
        }
        #endregion

        #region Properties
        public int Id { get; }

        public T Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }
        #endregion
    }
}

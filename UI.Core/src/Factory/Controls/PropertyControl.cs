using UI.Core.Config;

namespace UI.Core.Factory.Controls
{
    /// <summary>
    /// Control that edits one device parameter, configured by a UiControl.
    /// </summary>
    public abstract class PropertyControl<TControl, TValue> where TControl : PropertyControl<TControl, TValue>, new()
    {
        #region Properties
        /// <summary>
        /// May be null; the control then has no caption and no choices.
        /// </summary>
        public UiControl UiControl { get; private set; }

        public Property<TValue> Property { get; private set; }
        #endregion

        #region Public functions
        /// <summary>
        /// The property takes the given id and starts at the given value.
        /// </summary>
        public static TControl Create(int id, UiControl uiControl, TValue defaultValue)
        {
            return new TControl { UiControl = uiControl, Property = new Property<TValue>(id, defaultValue) };
        }
        #endregion
    }
}

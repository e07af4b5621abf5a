using UI.Core.Config;

namespace UI.Core.Factory.Controls
{
    /// <summary>
    /// Choice among the UiControl's items; its value is the index of the chosen item.
    /// </summary>
    public class ComboBoxControl : PropertyControl<ComboBoxControl, int>
    {
        #region Public functions
        /// <summary>
        /// Takes the UiControl's id and starts at the first item.
        /// </summary>
        public static ComboBoxControl Create(UiControl uiControl) => Create(uiControl.Id, uiControl, 0);
        #endregion
    }
}

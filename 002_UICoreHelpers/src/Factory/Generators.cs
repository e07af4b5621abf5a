using System.Collections.Generic;
using System.Linq;
using UI.Core.Config;
using UI.Core.Factory.Controls;

namespace UI.Core.Factory
{
    /// <summary>
    /// Builds controls from their configuration.
    /// </summary>
    public static class Generators
    {
        #region Public functions
        /// <summary>
        /// One control per UiControl, of the kind that it names, with the UiControl's id.
        /// </summary>
        public static List<object> GenerateControls(List<UiControl> uiControls)
        {
            return uiControls.Select(GenerateControl).ToList();
        }
        #endregion

        #region Private functions
        private static object GenerateControl(UiControl uiControl)
        {
            switch (uiControl.Type)
            {
                case ControlType.StateSwitch:
                    return StateSwitchControl.Create(uiControl);
                case ControlType.ComboBox:
                    return ComboBoxControl.Create(uiControl);
                case ControlType.DoubleUpDown:
                    return DoubleUpDownControl.Create(uiControl.Id, uiControl, 0);
                case ControlType.TextBox:
                    return TextBoxControl.Create(uiControl.Id, uiControl, string.Empty);
                default:
                    return LabelControl.Create(uiControl.Id, uiControl.Caption);
            }
        }
        #endregion
    }
}

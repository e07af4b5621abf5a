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
            return uiControl.Type switch
            {
                ControlType.StateSwitch => StateSwitchControl.Create(uiControl),
                ControlType.ComboBox => ComboBoxControl.Create(uiControl),
                ControlType.DoubleUpDown => DoubleUpDownControl.Create(uiControl.Id, uiControl, 0),
                ControlType.TextBox => TextBoxControl.Create(uiControl.Id, uiControl, string.Empty),
                _ => LabelControl.Create(uiControl.Id, uiControl.Caption),
            };
        }
        #endregion
    }
}

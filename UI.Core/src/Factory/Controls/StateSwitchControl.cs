using System.Collections.Generic;
using System.Linq;
using UI.Core.Config;

namespace UI.Core.Factory.Controls
{
    /// <summary>
    /// Switch whose value is one of its positions, numbered from 0.
    /// </summary>
    public class StateSwitchControl : PropertyControl<StateSwitchControl, int>
    {
        #region Properties
        public List<int> States { get; private set; }
        #endregion

        #region Public functions
        /// <summary>
        /// The switch starts at position 0 and takes the UiControl's id.
        /// </summary>
        public static StateSwitchControl Create(UiControl uiControl, int states = 2)
        {
            var control = Create(uiControl.Id, uiControl, 0);
            control.States = Enumerable.Range(0, states).ToList();
            return control;
        }
        #endregion
    }
}

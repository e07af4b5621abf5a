/*
 * Holds the I/O page's bindable state: the page name, the page-level controls, the collection of
 * rows and three display flags. Every setter goes through SetProperty, which stores the value and
 * raises property change, so a bound view refreshes when a whole value or collection is replaced.
 * The row collection starts empty rather than null, so a model that was never filled still exposes
 * an empty list, as the empty-configuration test relies on.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Jalterex.WPF.Base;

namespace FMB.Configurator.IO
{
    /// <summary>
    /// Class responzible for presenting the input/output page's model
    /// </summary>
    public class IoModel : Model
    {
        #region Data
        private string _name;
        private List<object> _controls;
        private ObservableCollection<IoTrackItem> _ioTrackItems = new ObservableCollection<IoTrackItem>();
        private bool _showUnits;
        private bool _showValues;
        private bool _showAvaragingConstant;
        #endregion

        #region Properties
        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        /// <summary>
        /// Page-level controls, generated from the configuration's UiControls.
        /// </summary>
        public List<object> Controls
        {
            get => _controls;
            set => SetProperty(ref _controls, value);
        }

        /// <summary>
        /// Replacing the collection raises change for this property, while adding or removing rows
        /// is reported by ObservableCollection's own CollectionChanged.
        /// </summary>
        public ObservableCollection<IoTrackItem> IoTrackItems
        {
            get => _ioTrackItems;
            set => SetProperty(ref _ioTrackItems, value);
        }

        public bool ShowUnits
        {
            get => _showUnits;
            set => SetProperty(ref _showUnits, value);
        }

        public bool ShowValues
        {
            get => _showValues;
            set => SetProperty(ref _showValues, value);
        }

        public bool ShowAvaragingConstant
        {
            get => _showAvaragingConstant;
            set => SetProperty(ref _showAvaragingConstant, value);
        }
        #endregion
    }
}

/*
 * Describes one menu entry as a bindable model holding its caption, tooltip, the ViewModel it
 * carries, its visibility, a DependOn setting and whether it is selected.
 */
using System.Windows;
using UI.Core.Config;
using UI.Core.Interfaces;
using Jalterex.WPF.Base;
namespace FMB.Configurator.Menu
{
    /// <summary>
    /// Class responzible for presenting MenuItem view model
    /// </summary>
    public class MenuItem : Model
    {
        #region Data
        private string _caption;
        private string _toolTip;
        private ViewModel _viewModel;
        private bool _isSelected;
        private bool _visible;
        private DependOn _dependOn;
        #endregion
        #region Constructors
        /// <summary>
        /// Values go through the property setters rather than the fields, so construction takes the
        /// same SetProperty path as later changes; IsSelected is not set here and starts as false.
        /// </summary>
        public MenuItem(string caption, string toolTip, ViewModel viewModel, bool visible, DependOn dependOn)
        {
            Caption = caption;
            ToolTip = toolTip;
            ViewModel = viewModel;
            Visible = visible;
            DependOn = dependOn;
        }
        #endregion
        #region Properties
        public string Caption
        {
            get => _caption;
            set => SetProperty(ref _caption, value);
        }

        public string ToolTip
        {
            get => _toolTip;
            set => SetProperty(ref _toolTip, value);
        }

        public ViewModel ViewModel
        {
            get => _viewModel;
            set => SetProperty(ref _viewModel, value);
        }

        /// <summary>
        /// The only state not supplied by the constructor, so it changes solely through this setter
        /// after creation.
        /// </summary>
        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        public bool Visible
        {
            get => _visible;
            set => SetProperty(ref _visible, value);
        }

        public DependOn DependOn
        {
            get => _dependOn;
            set => SetProperty(ref _dependOn, value);
        }
        #endregion
    }
}

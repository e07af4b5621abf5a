using System.Windows.Controls;

namespace FMB.Configurator.IButton
{
    /// <summary>
    ///     Interaction logic for IButtonView.xaml
    /// </summary>
    public partial class IButtonView : UserControl
    {
        /// <summary>
        /// Builds the key reader page from its XAML; the view has no logic of its own.
        /// </summary>
        public IButtonView()
        {
            this.InitializeComponent();
        }
    }
}

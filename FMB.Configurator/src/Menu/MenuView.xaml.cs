using System.Windows.Controls;

namespace FMB.Configurator.Menu
{
    /// <summary>
    /// Interaction logic for MenuView.xaml
    /// </summary>
    public partial class MenuView : UserControl
    {
        /// <summary>
        /// Builds the menu from its XAML; the view has no logic of its own.
        /// </summary>
        public MenuView()
        {
            this.InitializeComponent();
        }
    }
}

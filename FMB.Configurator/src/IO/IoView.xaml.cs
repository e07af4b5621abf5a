using System.Windows.Controls;

namespace FMB.Configurator.IO
{
    /// <summary>
    /// Interaction logic for IoView.xaml
    /// </summary>
    public partial class IoView : UserControl
    {
        /// <summary>
        /// Builds the input/output page from its XAML; the view has no logic of its own.
        /// </summary>
        public IoView()
        {
            this.InitializeComponent();
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using FMB.Configurator.IO;
using FMB.Configurator.Menu;
using UI.Core.Config;

namespace FMB.Configurator
{
    /// <summary>
    /// The menu, and the page of the selected menu entry.
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Gives the I/O page its configuration from the file beside the program, then fills the menu.
        /// </summary>
        public MainWindow()
        {
            this.InitializeComponent();
            var ioViewModel = new IoViewModel();
            var result = ioViewModel.AssignParameters(IoConfiguration.Load(Path.Combine(AppContext.BaseDirectory, "IoConfiguration.xml")));
            if (!result.IsSuccess)
            {
                MessageBox.Show(result.Error, Title);
            }
            // MainWindow.xaml shows each entry's page by the entry's index.
            DataContext = new List<MenuItem>
            {
                new MenuItem("I/O", "Inputs and outputs", ioViewModel, true, null) { IsSelected = true },
                new MenuItem("iButton", "iButton key reader", null, true, null),
            };
        }
    }
}

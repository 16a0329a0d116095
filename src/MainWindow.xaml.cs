/*
 * Window whose code-behind only loads its XAML-defined content.
 */
using System.Windows;

namespace TestSeriePad
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }

}

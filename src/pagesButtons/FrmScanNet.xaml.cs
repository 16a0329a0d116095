/*
 * Scan page; the label text is set in code, and FrmMainPad attaches a FrmScanNet_VM as
 * DataContext.
 */
using System.Windows.Controls;

namespace TestSeriePad.pagesButtons
{
    public partial class FrmScanNet : Page
    {
        public FrmScanNet()
        {
            InitializeComponent();
            MyLabel.Content = "Cette fonction permet d'obtenir tous \nles Program ID des Neuron Chip présent \nsur le réseau LONWORKS : ";
        }
    }
}

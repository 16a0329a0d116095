/*
 * Pad menu window: four menu flags start false in its resources, and the scan button loads a scan
 * page into MyFrame.
 */
using System.Windows;
using TestSeriePad.pagesButtons;

namespace TestSeriePad
{
    public partial class FrmMainPad : Window
    {
        public FrmMainPad()
        {
            InitializeComponent();
            Resources["GetPadEnable"] = false;
            Resources["MessagePadEnable"] = false;
            Resources["MessageConcaEnable"] = false;
            Resources["ReprogEnable"] = false;
        }

        private void ScanPad_Click(object sender, RoutedEventArgs e)
        {
            FrmScanNet FrmScanNet = new FrmScanNet();
            FrmScanNet_VM vmFrmScanNet = new FrmScanNet_VM();
            // The view model keeps this window so its scan can later set ReprogEnable in these
            // resources.
            vmFrmScanNet.window = this;
            FrmScanNet.DataContext = vmFrmScanNet;
            MyFrame.Content = FrmScanNet;
        }
    }
}

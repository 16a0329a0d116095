using System;
using System.Windows;
using System.Windows.Threading;

namespace TestSeriePad
{
    public partial class FrmMain : Window
    {
        private int lk { get; set; }

        public FrmMain()
        {
            InitializeComponent();
            // Ticks every second on the UI thread, so lk needs no locking.
            DispatcherTimer dtClockTime = new DispatcherTimer
            {
                Interval = new TimeSpan(0, 0, 1)
            };
            dtClockTime.Tick += dtClockTick;
            dtClockTime.Start();
        }

        private void dtClockTick(object sender, EventArgs e)
        {
            // lk counts elapsed seconds since the window was built.
            lk += 1;
        }
    }
}

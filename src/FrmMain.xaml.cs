using System;
using System.Windows;
using System.Windows.Threading;

namespace TestSeriePad
{
    public partial class FrmMain : Window
    {
        private int ElapsedSeconds { get; set; }

        public FrmMain()
        {
            InitializeComponent();
            // Ticks every second on the UI thread, so ElapsedSeconds needs no locking.
            DispatcherTimer dtClockTime = new DispatcherTimer
            {
                Interval = new TimeSpan(0, 0, 1)
            };
            dtClockTime.Tick += dtClockTick;
            dtClockTime.Start();
        }

        private void dtClockTick(object sender, EventArgs e)
        {
            // Counts the seconds since the window was built.
            ElapsedSeconds += 1;
        }
    }
}

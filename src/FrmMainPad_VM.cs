/*
 * View model for the pad menu: the constructor binds each command to a handler, and STCancel
 * writes DtPadEnable back to "false", the value FrmScanNet_VM sets to "true" when built, then
 * closes the window.
 */
using System.Windows;
using System.Windows.Input;
using TestSeriePad.models;

namespace TestSeriePad
{
    public class FrmMainPad_VM : Notifier
    {
        public ICommand STSelectPad { get; set; }
        public ICommand STGetDataPad { get; set; }
        public ICommand STGetMsgPad { get; set; }
        public ICommand STGetMsgConcaPad { get; set; }
        public ICommand STReprogPad { get; set; }
        public ICommand STCancel { get; set; }

        Settings1 settings1 = new Settings1();

        public FrmMainPad_VM()
        {
            STSelectPad = new RelayCommandNoObject(ScanPad);
            STGetDataPad = new RelayCommandNoObject(GetDataPad);
            STGetMsgPad = new RelayCommandNoObject(GetMsgPad);
            STGetMsgConcaPad = new RelayCommandNoObject(GetMsgConcaPad);
            STReprogPad = new RelayCommandNoObject(ReprogPad);
            // STCancel takes the command parameter, so the binding must pass the window to close.
            STCancel = new RelayCommand(FunCancel);
        }
        private void ScanPad()
        {

        }
        private void GetMsgPad()
        {

        }
        private void GetMsgConcaPad()
        {

        }
        private void GetDataPad()
        {

        }
        private void ReprogPad()
        {

        }
        private void FunCancel(object obj)
        {
            Settings1.Default.DtPadEnable = "false";
            // Saving right after the write keeps the reset in the user settings once this window
            // is gone.
            Settings1.Default.Save();
            Window window = obj as Window;
            window.Close();
        }

    }



}

/*
 * Drives the main menu, where five pad entries each have a visibility and an enabled value, held
 * as strings and announced through PropertyChanged. The constructor hides and disables them all.
 * SelectPad shows and enables them and marks the pad as chosen by setting NV_Display_ID to
 * "NodePAD", and Controle_Click opens the pad window only after that. STLeave closes the window
 * passed as its parameter. State lives only in these properties; no settings are read or written
 * here.
 */
using System.Windows;
using System.Windows.Input;
using TestSeriePad.models;

namespace TestSeriePad
{
    public class FrmMain_VM : Notifier
    {
        public ICommand STSelectPad { get; set; }
        public ICommand STLeave { get; set; }
        public ICommand STControle { get; set; }
        /// <summary>
        /// Name_AFF, NV_Display_ID and nbSubnet are plain auto-properties, so writing them raises
        /// no PropertyChanged.
        /// </summary>
        public string Name_AFF { get; set; }
        public string NV_Display_ID { get; set; }
        public int nbSubnet { get; set; }

        /// <summary>
        /// Each of the ten string properties below follows one pattern: the setter stores the value
        /// and raises PropertyChanged with the property's name without comparing to the old value,
        /// so writing the same string still notifies.
        /// </summary>
        private string _scanPadVisible;
        public string ScanPadVisible
        {
            get
            {
                return _scanPadVisible;
            }
            set
            {
                _scanPadVisible = value;
                OnPropertyChanged("ScanPadVisible");
            }
        }

        private string _dataPadVisible;
        public string DataPadVisible
        {
            get
            {
                return _dataPadVisible;
            }
            set
            {
                _dataPadVisible = value;
                OnPropertyChanged("DataPadVisible");
            }
        }

        private string _reprogPadVisible;
        public string ReprogPadVisible
        {
            get
            {
                return _reprogPadVisible;
            }
            set
            {
                _reprogPadVisible = value;
                OnPropertyChanged("ReprogPadVisible");
            }
        }

        private string _messagePadVisible;
        public string MessagePadVisible
        {
            get
            {
                return _messagePadVisible;
            }
            set
            {
                _messagePadVisible = value;
                OnPropertyChanged("MessagePadVisible");
            }
        }

        private string _messageConcaVisible;
        public string MessageConcaVisible
        {
            get
            {
                return _messageConcaVisible;
            }
            set
            {
                _messageConcaVisible = value;
                OnPropertyChanged("MessageConcaVisible");
            }
        }

        private string _scanPadEnable;
        public string ScanPadEnable
        {
            get
            {
                return _scanPadEnable;
            }
            set
            {
                _scanPadEnable = value;
                OnPropertyChanged("ScanPadEnable");
            }
        }

        private string _dataPadEnable;
        public string DataPadEnable
        {
            get
            {
                return _dataPadEnable;
            }
            set
            {
                _dataPadEnable = value;
                OnPropertyChanged("DataPadEnable");
            }
        }

        private string _reprogPadEnable;
        public string ReprogPadEnable
        {
            get
            {
                return _reprogPadEnable;
            }
            set
            {
                _reprogPadEnable = value;
                OnPropertyChanged("ReprogPadEnable");
            }
        }

        private string _messagePadEnable;
        public string MessagePadEnable
        {
            get
            {
                return _messagePadEnable;
            }
            set
            {
                _messagePadEnable = value;
                OnPropertyChanged("MessagePadEnable");
            }
        }

        private string _messageConcaEnable;
        public string MessageConcaEnable
        {
            get
            {
                return _messageConcaEnable;
            }
            set
            {
                _messageConcaEnable = value;
                OnPropertyChanged("MessageConcaEnable");
            }
        }
        public FrmMain_VM()
        {
            // STSelectPad and STLeave receive the command parameter; STControle ignores it.
            STSelectPad = new RelayCommand(SelectPad);
            STLeave = new RelayCommand(LeaveWindow);
            STControle = new RelayCommandNoObject(Controle_Click);
            // ToDisable runs after the commands exist, so every entry starts hidden and disabled
            // until SelectPad runs.
            ToDisable();
        }
        private void Controle_Click()
        {
            // NV_Display_ID starts null, so before SelectPad this test passes, the inner test
            // finds no "NodePAD" match and no window opens; after SelectPad the value is "NodePAD"
            // and the else branch runs.
            if (NV_Display_ID != "")
            {
                if (NV_Display_ID != "NodePAD")
                {
                }
                else
                {
                    // ShowDialog blocks this command until the pad window closes.
                    new FrmMainPad().ShowDialog();
                }
            }
        }
        private void SelectPad(object obj)
        {
            // The menu is enabled before the choice is recorded; Controle_Click compares against
            // this exact, case-sensitive string.
            EnableMenuPad();
            NV_Display_ID = "NodePAD";
            Name_AFF = "PAD";
            nbSubnet = 0;
        }
        private void LeaveWindow(object obj)
        {
            // Any parameter that is not a Window, including null, is ignored instead of throwing.
            Window win = obj as Window;
            if (win != null)
            {
                win.Close();
            }
        }
        /// <summary>
        /// Hidden entries get Enable "False". EnableMenuPad flips both values, so visible entries
        /// carry "True". Keep the two methods in step when adding an entry.
        /// </summary>
        private void ToDisable()
        {
            ScanPadVisible = "Hidden";
            ScanPadEnable = "False";
            DataPadVisible = "Hidden";
            DataPadEnable = "False";
            MessagePadVisible = "Hidden";
            MessagePadEnable = "False";
            MessageConcaVisible = "Hidden";
            MessageConcaEnable = "False";
            ReprogPadVisible = "Hidden";
            ReprogPadEnable = "False";
        }

        private void EnableMenuPad()
        {
            ScanPadVisible = "Visible";
            ScanPadEnable = "True";
            DataPadVisible = "Visible";
            DataPadEnable = "True";
            MessagePadVisible = "Visible";
            MessagePadEnable = "True";
            MessageConcaVisible = "Visible";
            MessageConcaEnable = "True";
            ReprogPadVisible = "Visible";
            ReprogPadEnable = "True";
        }
    }

}

/*
 * Starts the application: FunInitialize prepares native memory, loads Config_PAD.nlc, then opens a
 * driver by the name "LON1", falling back to "PCCLON1". When the load and an open both return 0,
 * it creates a window of TestAppModeType, hides the calling window, shows the new one modally with
 * AssociatedWindow as owner, and closes the caller once the dialog returns. Otherwise
 * TxtInitialisation and MyColor report the failure.
 */
using System;
using System.Windows;
using System.Windows.Input;
using TestSeriePad.models;

namespace TestSeriePad
{
    public class MainWindow_VM : Notifier
    {
        public Window AssociatedWindow { get; set; }
        /// <summary>
        /// Must name a Window type with a public parameterless constructor;
        /// Activator.CreateInstance throws otherwise, and a non-Window type yields null so nothing
        /// opens.
        /// </summary>
        public Type TestAppModeType { get; set; }
        public ICommand StInitialize { get; set; }
        public ICommand STCancel { get; set; }
        private string _txtInitialisation;
        public string TxtInitialisation
        {
            get
            {
                return _txtInitialisation;
            }
            set
            {
                _txtInitialisation = value;
                OnPropertyChanged("TxtInitialisation");
            }
        }
        private string _myColor;
        public string MyColor
        {
            get
            {
                return _myColor;
            }
            set
            {
                _myColor = value;
                OnSignalChanged("MyColor");
            }
        }
        public MainWindow_VM()
        {
            StInitialize = new RelayCommand(FunInitialize);
            STCancel = new RelayCommand(FunCancel);
        }

        public void FunCancel(object obj)
        {
            // The command parameter must be a Window; the cast throws for anything else.
            Window W = (Window)obj;
            W.Close();
        }

        public void FunInitialize(object obj)
        {
            int iRvalDrv, iRvalConfig;

            Window W = (Window)obj;

            // DarkBlue marks the in-progress state; each failure path switches it to OrangeRed.
            MyColor = "DarkBlue";
            TxtInitialisation = "Initialisation de la carte Lon....";

            LbrFunction.NLInitMemory();
            iRvalConfig = Prototypes.NLConfigLoad("Config_PAD.nlc", 0, 0, 0, 0);
            iRvalDrv = Prototypes.NLDrvOpen("LON1");

            // A non-zero result from the first name triggers one retry with the second; only the
            // retry's result is kept.
            if (iRvalDrv != 0)
            {
                iRvalDrv = Prototypes.NLDrvOpen("PCCLON1");
            }

            if (iRvalDrv == 0 && iRvalConfig == 0)
            {
                Window T = Activator.CreateInstance(TestAppModeType) as Window;
                if (T != null)
                {
                    W.Hide();
                    T.Owner = AssociatedWindow;
                    T.ShowDialog();
                    W.Close();
                }
            }
            else
            {
                // Driver failure is reported ahead of config failure, so when both fail only the
                // driver message shows.
                if (iRvalDrv != 0)
                {
                    MyColor = "OrangeRed";
                    TxtInitialisation = "Carte non configurée";
                    return;
                }
                else
                {
                    if (iRvalConfig != 0)
                    {
                        MyColor = "OrangeRed";
                        TxtInitialisation = "Fichier *.nlc Incorrect";
                        return;
                    }
                    else
                    {
                        if (iRvalConfig != 0)
                        {
                            MyColor = "OrangeRed";
                            TxtInitialisation = "Fichier *.nlc Incorrect";
                        }
                    }
                }
            }
        }
    }
}

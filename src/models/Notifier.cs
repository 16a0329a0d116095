/*
 * Base for view models raising PropertyChanged; OnSignalChanged fills in the caller's member name
 * via CallerMemberName when no name is passed.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace TestSeriePad.models
{
    public class Notifier : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        protected void OnSignalChanged([CallerMemberName] string name = "")
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

    }

}

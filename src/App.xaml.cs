using System.Windows;

namespace TestSeriePad
{
    public partial class App : Application
    {
    }
}

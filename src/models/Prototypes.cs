/*
 * Native config-load and driver-open calls; MainWindow_VM treats a return of 0 as success, and the
 * strings marshal as ANSI by default.
 */
using System;
using System.Runtime.InteropServices;


namespace TestSeriePad.models
{
    public class Prototypes
    {
        [DllImport("nl210_32.dll", EntryPoint = "NLConfigLoad")]
        public static extern int NLConfigLoad(string ConfigFile, int nbGates, int nbSpGates, int nbRemoteGates, int nbModules);

        [DllImport("nl210_32.dll", EntryPoint = "NLDrvOpen")]
        public static extern int NLDrvOpen(String DeviceName);
    }
}

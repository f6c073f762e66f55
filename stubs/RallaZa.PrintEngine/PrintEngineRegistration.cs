// Stand-in for the RallaZa ID Print Engine COM server (plain stand-in): where COM servers are registered with
// regsvr32 on Windows, Register loads the stand-in engine (PrintEngine.c, built as libole32.dll.so beside this
// assembly) so that Mono's COM interop creates RallaZa.IDPrintEngineClass from it.
using System.Runtime.InteropServices;

namespace RallaZa.PrintEngine
{
    public static class PrintEngineRegistration
    {
        [DllImport("ole32.dll")]
        private static extern int RallaZaPrintEngineRegister();

        public static void Register()
        {
            RallaZaPrintEngineRegister();
        }
    }
}

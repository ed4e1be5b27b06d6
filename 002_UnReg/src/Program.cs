using System;
using System.Runtime.InteropServices;


/*************************************************************************
 * This program unregisters the ocx for microsoft word and excel. This   *
 * program here is the cs file of that console application.              *
 *************************************************************************/

namespace UnReg
{
    class Program
    {
        /// <summary>
        /// The ocx is found by the normal DLL search; its export returns an HRESULT, where 0 means
        /// success.
        /// </summary>
        [DllImport("dsoframer.ocx", EntryPoint = "DllUnregisterServer")]
        public static extern int DllUnregisterServer();
        static void Main(string[] args)
        {
            Console.WriteLine("Please wait while cancelling the registering of Microsoft control...");
            int result = DllUnregisterServer();
            if (result != 0)
            {
                // X8 prints the HRESULT as eight hex digits, e.g. -2147467259 shows as 80004005.
                Console.WriteLine("Cancelling the registration of Microsoft control failed (0x" + result.ToString("X8") + ")...");
                // Exit code 1 lets calling scripts detect the failure.
                Environment.ExitCode = 1;
                return;
            }
            Console.WriteLine("Registeration of Microsoft control has been canclled...");
          
        }
    }
}

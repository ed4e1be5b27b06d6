/*
 * Registers the COM control in dsoframer.ocx by calling its exported DllRegisterServer, printing
 * progress and setting exit code 1 when the call returns nonzero.
 */
using System;

namespace Reg
{
    class Program
    {
        [System.Runtime.InteropServices.DllImport("dsoframer.ocx", EntryPoint = "DllRegisterServer")]
        public extern static int DllRegisterServer();

        
        static void Main(string[] args)
        {
            Console.WriteLine("Please wait while registering Microsoft control...");
            int result = DllRegisterServer();
            if (result != 0)
            {
                // X8 prints the result as eight uppercase hex digits, so -2147024891 shows as
                // 80070005.
                Console.WriteLine("Registration of Microsoft control failed (0x" + result.ToString("X8") + ")...");
                Environment.ExitCode = 1;
                return;
            }
            Console.WriteLine("Registeration of Microsoft control is finished...");
        }
    }
}

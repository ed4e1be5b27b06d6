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
        [DllImport("dsoframer.ocx", EntryPoint = "DllUnregisterServer")]
        public static extern int DllUnregisterServer();
        static void Main(string[] args)
        {
            Console.WriteLine("Please wait while cancelling the registering of Microsoft control...");
            DllUnregisterServer();
            Console.WriteLine("Registeration of Microsoft control has been canclled...");
          
        }
    }
}

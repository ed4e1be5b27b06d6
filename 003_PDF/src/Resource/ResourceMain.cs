using System;
using System.IO;

namespace Resource
{
    public static class ResourceMain
    {
        /// <summary>
        /// The help page shipped beside the program.
        /// </summary>
        public static readonly string URL_HELP = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "help.html");
    }
}

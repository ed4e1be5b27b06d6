using System;
using System.IO;

namespace Resource
{
    public static class ResourceMain
    {
        /// <summary>
        /// The help page shipped beside the program, as a file:// address so that the system's
        /// browser opens it.
        /// </summary>
        public static readonly string URL_HELP = new Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "help.html")).AbsoluteUri;
    }
}

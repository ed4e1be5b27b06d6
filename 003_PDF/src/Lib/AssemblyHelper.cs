using System.Drawing;
using System.IO;

namespace 互盾PDF编辑器.Lib
{
    /// <summary>
    /// Icons and images embedded in the program, found by their resource names (e.g. "FormAbout.logo.ico").
    /// </summary>
    public static class AssemblyHelper
    {
        public static Icon GetIco(string name)
        {
            return new Icon(GetStream(name));
        }

        public static Image GetImage(string name)
        {
            return Image.FromStream(GetStream(name));
        }

        private static Stream GetStream(string name)
        {
            return typeof(AssemblyHelper).Assembly.GetManifestResourceStream(name);
        }
    }
}

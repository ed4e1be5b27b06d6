/*
 * Toolbar images exposed as properties that load their embedded PNG through AssemblyHelper on
 * every read, so each access returns a new Bitmap.
 */
using System.Drawing;
using 互盾PDF编辑器.Lib;

namespace Resource.Properties
{
    /// <summary>
    /// The toolbar's images, embedded in the program.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap you_23 => Get("you_23");
        internal static Bitmap you3_23 => Get("you3_23");
        internal static Bitmap you1_23 => Get("you1_23");
        internal static Bitmap you2_23 => Get("you2_23");
        internal static Bitmap addfolder => Get("addfolder");
        internal static Bitmap savefilebtn => Get("savefilebtn");
        internal static Bitmap saveasbtn => Get("saveasbtn");
        internal static Bitmap closefilebtn => Get("closefilebtn");
        internal static Bitmap printbtn => Get("printbtn");
        internal static Bitmap helpbtn => Get("helpbtn");

        private static Bitmap Get(string name)
        {
            // The property name gets ".png" appended, so helpbtn reads the resource "helpbtn.png";
            // PNG data decodes to a Bitmap, which the cast relies on.
            return (Bitmap)AssemblyHelper.GetImage(name + ".png");
        }
    }
}

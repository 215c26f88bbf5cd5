using System.Drawing;

namespace BralaLio.Properties
{
    /// <summary>
    /// The images the forms' designers use. The art is not in the sources:
    /// each is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Outlook_alt_2 { get { return new Bitmap(48, 48); } }
        internal static Bitmap InfoPath_alt_1 { get { return new Bitmap(48, 48); } }
        internal static Bitmap gnome_document_print_preview { get { return new Bitmap(16, 16); } }
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace Garlavel
{
    /// <summary>
    /// Reaches AxHost's protected conversion of a COM IPicture into an Image; it is never created.
    /// </summary>
    public class AxHostUtil : AxHost
    {
        private AxHostUtil()
            : base("00000000-0000-0000-0000-000000000000")
        {
        }

        /// <summary>
        /// Without COM support the runtime throws here, and the caller logs it.
        /// </summary>
        public static Image GetImageFromIPicture(object picture)
        {
            return GetPictureFromIPicture(picture);
        }
    }
}

using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using PdfSharpCore.Drawing;

namespace Garlavel.Drawing
{
    /// <summary>
    /// Turns a GDI+ Image into a PDF image by handing it to XImage as PNG.
    /// </summary>
    public static class XImageUtil
    {
        /// <summary>
        /// Throws XImageUnsupportedFormatException when GDI+ can't encode the image as PNG.
        /// </summary>
        public static XImage FromGdiPlusImage(Image image)
        {
            byte[] png;
            try
            {
                using (var stream = new MemoryStream())
                {
                    image.Save(stream, ImageFormat.Png);
                    png = stream.ToArray();
                }
            }
            catch (Exception ex)
            {
                throw new XImageUnsupportedFormatException(ex);
            }
            return XImage.FromStream(() => new MemoryStream(png));
        }
    }

    public class XImageUnsupportedFormatException : Exception
    {
        public XImageUnsupportedFormatException(Exception innerException)
            : base("Formato de imagem n\u00e3o suportado.", innerException)
        {
        }
    }
}

using System.Windows.Forms;

namespace Garlavel
{
    /// <summary>
    /// Font of a printer object as the host sees it; PdfPrinter implements it over its Font*
    /// properties.
    /// </summary>
    public interface IFont
    {
        bool Bold { get; set; }
        bool Italic { get; set; }
        bool Underline { get; set; }
        bool Strikethru { get; set; }
        string Name { get; set; }
        float Size { get; set; }
    }
}

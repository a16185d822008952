/*
 * Fills a TemaUtil subclass's inherited fields in its constructor, setting identifier, relative
 * DLL and INI file names, display name, alternate grid row color, and the command bar, button, tab
 * and appearance style values.
 */
using System.Windows.Forms;

namespace Garlavel
{
    public class TemaOffice2013 : TemaUtil
    {
        public TemaOffice2013()
        {
            fID = 2899;
            fArquivoDll = "Dlls\\Office2013.dll";
            fArquivoIni = "Office2013White.ini";

            fAlternativeGridRowBackColor = AlternativeRowAquaBackColor;
            fNome = "Branco 2013";
            // Casting integers to these enum types performs no range validation at all.
            fVisualTheme = (XtremeCommandBars.XTPVisualTheme)12;
            fButtonStyle = XtremeCommandBars.XTPButtonStyle.xtpButtonCaption;
            fTabAppearance = (XtremeSuiteControls.XTPTabAppearanceStyle)14;
            fAppearance = (XtremeSuiteControls.AppearanceStyle)12;
            fTabColor = (XtremeSuiteControls.XTPTabColorStyle)2048;
        }
    }
}

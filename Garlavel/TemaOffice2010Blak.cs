/*
 * Configures a TemaUtil subclass entirely in its constructor by assigning inherited fields: ID,
 * relative DLL and INI file names, display name, alternate grid row color, and command bar, tab
 * and appearance styles.
 */
using System.Windows.Forms;

namespace Garlavel
{
    public class TemaOffice2010Blak : TemaUtil
    {
        public TemaOffice2010Blak()
        {
            fID = 2897;
            fArquivoDll = "Dlls\\Office2010.dll";
            fArquivoIni = "Office2010Black.ini";

            fAlternativeGridRowBackColor = AlternativeRowBlackBackColor;
            fNome = "Preto 2010";
            // Integer casts into these enums are not checked against their named members.
            fVisualTheme = (XtremeCommandBars.XTPVisualTheme)6;
            fButtonStyle = XtremeCommandBars.XTPButtonStyle.xtpButtonCaption;
            fTabAppearance = (XtremeSuiteControls.XTPTabAppearanceStyle)12;
            fAppearance = (XtremeSuiteControls.AppearanceStyle)6;
            fTabColor = (XtremeSuiteControls.XTPTabColorStyle)65535;
        }
    }
}

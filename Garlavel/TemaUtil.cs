/*
 * Holds the settings of one visual theme: an id, three strings, a color for alternate grid rows
 * and five styling values from the control libraries. Derived themes fill the protected fields,
 * and callers read them through get-only properties, so the values can change only inside the
 * class hierarchy.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Garlavel
{
    /// <summary>
    /// Base of the visual themes: each derived theme sets these fields in its constructor and the
    /// host reads them through the properties.
    /// </summary>
    public class TemaUtil
    {
        /// <summary>
        /// These shared colors are ones a derived theme can assign to fAlternativeGridRowBackColor.
        /// Being static readonly, one value serves every theme and can't be reassigned once the
        /// type is initialized.
        /// </summary>
        protected static readonly Color AlternativeRowBlackBackColor = Color.Gainsboro;
        protected static readonly Color AlternativeRowAquaBackColor = Color.LightCyan;

        /// <summary>
        /// A field that no derived constructor sets keeps its default: 0, null, Color.Empty or the
        /// type's default value.
        /// </summary>
        protected int fID;
        protected string fArquivoDll;
        protected string fArquivoIni;
        protected Color fAlternativeGridRowBackColor;
        protected string fNome;
        protected XtremeCommandBars.XTPVisualTheme fVisualTheme;
        protected XtremeCommandBars.XTPButtonStyle fButtonStyle;
        protected XtremeSuiteControls.XTPTabAppearanceStyle fTabAppearance;
        protected XtremeSuiteControls.AppearanceStyle fAppearance;
        protected XtremeSuiteControls.XTPTabColorStyle fTabColor;

        public int ID
        {
            get { return fID; }
        }

        public string ArquivoDll
        {
            get { return fArquivoDll; }
        }

        public string ArquivoIni
        {
            get { return fArquivoIni; }
        }

        public Color AlternativeGridRowBackColor
        {
            get { return fAlternativeGridRowBackColor; }
        }

        public string Nome
        {
            get { return fNome; }
        }

        public XtremeCommandBars.XTPVisualTheme VisualTheme
        {
            get { return fVisualTheme; }
        }

        public XtremeCommandBars.XTPButtonStyle ButtonStyle
        {
            get { return fButtonStyle; }
        }

        public XtremeSuiteControls.XTPTabAppearanceStyle TabAppearance
        {
            get { return fTabAppearance; }
        }

        public XtremeSuiteControls.AppearanceStyle Appearance
        {
            get { return fAppearance; }
        }

        public XtremeSuiteControls.XTPTabColorStyle TabColor
        {
            get { return fTabColor; }
        }
    }
}

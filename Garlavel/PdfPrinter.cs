/*
 * Builds a PDF page by page with PdfSharpCore through a printer-like drawing API. It tracks a
 * current position (CurrentX, CurrentY), font settings, a fore color, a draw style and width, and
 * a paper size with an orientation. Text, lines, rectangles and images are drawn on the XGraphics
 * of the current page, and text calls move the current position so that successive calls flow left
 * to right and down line by line. Every font setter rebuilds the XFont and the tab-stop width, and
 * paper size and orientation become page dimensions when the first page is created or the
 * orientation changes. Executar takes string commands of the forms Name:=value, Name.GET and
 * Command:args and maps them to property sets, property reads and drawing calls, and Save writes
 * the document to a file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Drawing.Imaging;
using PdfSharpCore;
using PdfSharpCore.Pdf;
using PdfSharpCore.Drawing;
using Garlavel.Drawing;

namespace Garlavel
{
    /// <summary>
    /// Derives from Control and also serves as its own IFont; fCurrentG must hold the current
    /// page's graphics before any drawing or measuring call, which the constructor ensures by
    /// opening the first page.
    /// </summary>
    public class PdfPrinter : Control, IFont, IDisposable
    {
        /// <summary>
        /// The document being built; NewPage appends pages to it and Save writes it out.
        /// </summary>
        PdfDocument fDoc;
        PdfPage fCurrentPage;
        /// <summary>
        /// Rebuilt by UpdateFont whenever a font property changes, and used by every draw and
        /// measure call.
        /// </summary>
        XFont fCurrentFont;
        /// <summary>
        /// Graphics for the current page only; NewPage disposes it and opens one on the new page,
        /// so drawing always lands on the last page added.
        /// </summary>
        XGraphics fCurrentG;
        /// <summary>
        /// Brush for text, rebuilt only when ForeColor changes to a different value.
        /// </summary>
        XBrush fCurrentForeColor;
        string fFontName = "Arial";
        float fFontSize = 8.5f;
        /// <summary>
        /// Width in points of one tab stop for the current font, computed by UpdateFont and used by
        /// AjustCurrentX_To_Next_TabStop.
        /// </summary>
        float fCurrentTabStop;
        int fOrientation;
        /// <summary>
        /// Count of pages added so far, starting at 1 for the first page; the current page is at
        /// index fPage - 1.
        /// </summary>
        int fPage;
        int fDrawStyle;
        /// <summary>
        /// Current position in points from the page's top-left corner; text drawing and DrawLine
        /// move it.
        /// </summary>
        float fCurrentX;
        float fCurrentY;
        /// <summary>
        /// A System.Drawing PaperKind value stored as an int; the setter accepts only the kinds it
        /// lists.
        /// </summary>
        int fPaperSize = (int)System.Drawing.Printing.PaperKind.A4;
        bool fFontBold;
        bool fFontItalic;
        bool fFontStrikethru;
        /// <summary>
        /// Set by UpdatePaperSize from the page size in points.
        /// </summary>
        float fScaleHeight;
        float fScaleWidth;
        int fHeight;
        int fWidth;
        int fForeColor;
        float fTwipsPerPixelX;
        bool fFontUnderline;
        float fTwipsPerPixelY;
        /// <summary>
        /// Image resources that DrawImage looks up for ids starting with ID; filled by SetHost, or
        /// created empty on first access.
        /// </summary>
        Dictionary<string, object> fResources;
        System.Windows.Forms.Control fHostContainer;
        /// <summary>
        /// Pen width in points for lines and rectangle outlines.
        /// </summary>
        float fDrawWidth = 1F;

        /// <summary>
        /// DrawStyle holds these values as plain ints; CreateDrawStylePen compares against them to
        /// pick a dash style.
        /// </summary>
        private enum DrawStyleConstants
        {
            vbSolid = 0,
            vbDash = 1,
            vbDot = 2,
            vbDashDot = 3,
            vbDashDotDot = 4,
            vbInvisible = 5,
            vbInsideSolid = 6
        }

        /// <summary>
        /// Order matters. The Orientation set finds no pages to resize yet, but it does fill the
        /// scale fields. ForeColor differs from the initial 0, so a black brush is built.
        /// UpdateFont builds the font and the tab width. NewPage then creates page one, its
        /// graphics and its size; without it, TextWidth and every drawing call would have no
        /// graphics to use.
        /// </summary>
        public PdfPrinter()
        {
            fDoc = new PdfDocument();
            this.PaperSize = (int)System.Drawing.Printing.PaperKind.A4;
            this.Orientation = 1;
            this.ForeColor = System.Drawing.Color.Black.ToArgb();
            UpdateFont();
            NewPage();
        }

        public int Orientation
        {
            get
            {
                return fOrientation;
            }
            set
            {
                // The change test uses the raw value before clamping. Any value below 1 becomes
                // portrait (1) and any value of 2 or more becomes landscape (2). A change resizes
                // every existing page through UpdatePaperSize.
                bool p = fOrientation != value;
                fOrientation = value;
                if (fOrientation <= 1)
                    fOrientation = 1;
                if (fOrientation >= 2)
                    fOrientation = 2;
                if (p)
                    UpdatePaperSize();
            }
        }


        /// <summary>
        /// Number of the current page, counted from 1; it equals the number of pages added.
        /// </summary>
        public int Page
        {
            get
            {
                return fPage;
            }
        }


        public string DeviceName
        {
            get
            {
                return "PdfSharpCore Printer";
            }
        }

        public int DrawStyle
        {
            get
            {
                return fDrawStyle;
            }
            set
            {
                fDrawStyle = value;
            }
        }

        public float CurrentX
        {
            get
            {
                return fCurrentX;
            }
            set
            {
                fCurrentX = value;
            }
        }


        public float CurrentY
        {
            get
            {
                return fCurrentY;
            }
            set
            {
                fCurrentY = value;
            }
        }


        public bool FontBold
        {
            get
            {
                return fFontBold;
            }
            set
            {
                // Each font setter calls UpdateFont, so setting several traits in a row rebuilds
                // the font each time; the new font applies only to text drawn after the change.
                fFontBold = value;
                UpdateFont();
            }
        }



        public bool FontItalic
        {
            get
            {
                return fFontItalic;
            }
            set
            {
                fFontItalic = value;
                UpdateFont();
            }
        }



        public bool FontStrikethru
        {
            get
            {
                return fFontStrikethru;
            }
            set
            {
                fFontStrikethru = value;
                UpdateFont();
            }
        }



        public string FontName
        {
            get
            {
                return fFontName;
            }
            set
            {
                fFontName = value;
                UpdateFont();
            }
        }



        public float FontSize
        {
            get
            {
                return fFontSize;
            }
            set
            {
                fFontSize = value;
                UpdateFont();
            }
        }

        public int FillColor { get; set; }

        public int ForeColor
        {
            get
            {
                return fForeColor;
            }
            set
            {
                // The brush is rebuilt only on a real change, and the ARGB int goes straight to
                // XColor.FromArgb. If that fails, a message box shows the error and the previous
                // brush stays in use, while fForeColor already holds the new value.
                if (fForeColor != value)
                {
                    fForeColor = value;
                    try
                    {
                        fCurrentForeColor = new XSolidBrush(XColor.FromArgb(value));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                }
            }
        }

        public int FillStyle { get; set; }

        public float DrawWidth
        {
            get
            {
                return fDrawWidth;
            }
            set
            {
                // Negative widths are ignored; zero is accepted.
                if (value >= 0)
                    fDrawWidth = value;
            }
        }



        public bool FontTransparent { get; set; }



        public bool FontUnderline
        {
            get
            {
                return fFontUnderline;
            }
            set
            {
                fFontUnderline = value;
                UpdateFont();
            }
        }

        public int PaperSize
        {
            get
            {
                return fPaperSize;
            }
            set
            {
                // Values outside this list are ignored. The stored kind reaches the pages only
                // when UpdatePaperSize runs, which happens on an Orientation change and when the
                // first page is created. A4Small is accepted here but maps to A4 in GetPageSize.
                if (new int[] { 
                    (int)System.Drawing.Printing.PaperKind.Legal, 
                    (int)System.Drawing.Printing.PaperKind.A3,
                    (int)System.Drawing.Printing.PaperKind.A4,
                    (int)System.Drawing.Printing.PaperKind.A4Small,
                    (int)System.Drawing.Printing.PaperKind.A5,
                    (int)System.Drawing.Printing.PaperKind.B4,
                    (int)System.Drawing.Printing.PaperKind.B5
                    }.Contains(value))
                    fPaperSize = value;
            }
        }

        /// <summary>
        /// Fixed value, and assignments are discarded; the same holds for Zoom, ScaleLeft and
        /// ScaleTop.
        /// </summary>
        public int ScaleMode
        {
            get
            {
                return 1;
            }
            set
            {
            }
        }

        public int Zoom
        {
            get
            {
                return 100;
            }
            set
            {
            }
        }


        /// <summary>
        /// Filled by UpdatePaperSize; the setter discards assignments, as do the setters of
        /// ScaleWidth, Height and Width.
        /// </summary>
        public float ScaleHeight
        {
            get
            {
                return fScaleHeight;
            }
            set
            {
            }
        }

        public float ScaleLeft
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }


        public float ScaleTop
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public float ScaleWidth
        {
            get
            {
                return fScaleWidth;
            }
            set
            {
            }
        }


        public int Height
        {
            get
            {
                return fHeight;
            }
            set
            {
            }
        }


        public int Width
        {
            get
            {
                return fWidth;
            }
            set
            {
            }
        }


        public float TwipsPerPixelX
        {
            get
            {
                return fTwipsPerPixelX;
            }
        }

        public float TwipsPerPixelY
        {
            get
            {
                return fTwipsPerPixelY;
            }
        }




        public float ScaleX(float Width, float FromScale = 0f, float ToScale = 0f)
        {
            return 0;
        }


        public float ScaleY(float Width, float FromScale = 0f, float ToScale = 0f)
        {
            return 0;
        }


        /// <summary>
        /// Measured in points with the current font on the current page's graphics, so a page must
        /// be open, which the constructor guarantees.
        /// </summary>
        public float TextWidth(string text)
        {
            return (float)fCurrentG.MeasureString(text, fCurrentFont).Width;
        }


        public float TextHeight(string text)
        {
            return (float)fCurrentG.MeasureString(text, fCurrentFont).Height;
        }


        public void KillDoc()
        {
        }


        /// <summary>
        /// Draws with a fresh pen from CreateDrawStylePen and leaves the current position at the
        /// line's end point, so a following text call starts there.
        /// </summary>
        public void DrawLine(float X1, float Y1, float X2, float Y2)
        {
            fCurrentG.DrawLine(CreateDrawStylePen(), X1, Y1, X2, Y2);
            fCurrentY = Y2;
            fCurrentX = X2;
        }

        /// <summary>
        /// Breaks the text into symbols with PdfSimbolos. When novaLinha is true, a line break is
        /// appended so the cursor ends at the start of the next line. Words are drawn at the cursor
        /// and advance it horizontally, breaks move it down one line, and tab symbols jump to a tab
        /// stop using their Contador.
        /// </summary>
        public void DrawText2(string text, bool novaLinha = true)
        {
            var s = new PdfSimbolos(text);
            if (novaLinha)
                s.Add(new PdfQuebra());
            for (int i = 0; i < s.Count; i++)
            {
                // With a single string argument, C# overload resolution picks
                // InternalDrawText(string) over the overload that needs its optional bool filled
                // in. Words are therefore drawn without newline splitting and only advance
                // CurrentX.
                if (s[i] is PdfPalavra)
                    InternalDrawText(((PdfPalavra)s[i]).Texto);
                else if (s[i] is PdfQuebra)
                    AjustCurrentXY_To_NewLine();
                else if (s[i] is PdfTabulacao)
                    AjustCurrentX_To_Next_TabStop(((PdfTabulacao)s[i]).Contador);
            }
        }

        private void AjustCurrentXY_To_NewLine()
        {
            // Line height is the measured height of X in the current font plus a gap of 3.1% of
            // it. For an X that is 10 points high, the cursor moves down 10.31 points and returns
            // to the left edge.
            XSize size = fCurrentG.MeasureString("X", fCurrentFont);
            float yMargin = CurrentY;
            float gap = (float)size.Height * (0.031F);
            yMargin += (float)size.Height + gap;
            CurrentY = yMargin;
            CurrentX = 0;
        }


        private void AjustCurrentX_To_Next_TabStop(int contador = 0)
        {
            // Adds contador tab widths, then rounds down to a multiple of the tab width. With a
            // tab width of 20, CurrentX 35 and contador 1: (35 + 20) / 20 = 2.75, truncated to 2,
            // so CurrentX becomes 40. With contador 0, the same position snaps back to 20.
            var tabMultiple = (CurrentX + (fCurrentTabStop * contador)) / fCurrentTabStop;
            var ntMultiple = System.Math.Truncate((decimal)(float)tabMultiple);
            CurrentX = fCurrentTabStop * (int)ntMultiple;
        }

        /// <summary>
        /// Splits on tab characters and puts a null entry in place of each tab, so callers can tell
        /// text from tab positions. For example, a\tb gives a, null, b; two tabs in a row give two
        /// nulls; empty text gives an empty array.
        /// </summary>
        private string[] SplitTab(string text)
        {
            var colection = new System.Collections.Generic.List<string>();
            var buffer = new System.Collections.Generic.List<char>();
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\t')
                {
                    if (buffer.Count > 0)
                        colection.Add(new string(buffer.ToArray()));
                    colection.Add(null);
                    buffer.Clear();
                }
                else
                    buffer.Add(text[i]);
            }
            if (buffer.Count > 0)
                colection.Add(new string(buffer.ToArray()));
            return colection.ToArray();
        }

        /// <summary>
        /// Splits on \n and forces a new line after every line except the last, which follows
        /// novaLinha. For a\nb with novaLinha false, a is drawn and the cursor drops a line, then b
        /// is drawn and the cursor stays right after it.
        /// </summary>
        void InternalDrawText(string text, bool novaLinha = true)
        {
            var linhas = text.Split('\n');
            for (int i = 0; i < linhas.Length; i++)
            {
                if (i == (linhas.Length - 1))
                    InternalDrawTextSingleLine(linhas[i] ,novaLinha);
                else
                    InternalDrawTextSingleLine(linhas[i], true);
            }
        }

        void InternalDrawText(string text)
        {
            XSize size = fCurrentG.MeasureString("X", fCurrentFont);
            XSize sizex = fCurrentG.MeasureString(text, fCurrentFont);
            float xMargin = CurrentX;
            float yMargin = CurrentY;
            // Text is drawn 82% of the X height below CurrentY, so CurrentY acts as the top of the
            // line rather than as the point where DrawString places the text.
            float height = (float)size.Height * 0.82F;
            if (text == null)
                text = string.Empty;
            fCurrentG.DrawString(text, fCurrentFont, fCurrentForeColor, xMargin, yMargin + height);
            // Only X advances, by the measured text width, so the next word continues on the same
            // line.
            xMargin += (float)sizex.Width;
            CurrentY = yMargin;
            CurrentX = xMargin;
        }

        /// <summary>
        /// Places text the same way as InternalDrawText(string). With novaLinha true, the cursor
        /// returns to the left edge and drops by the X height plus the 3.1% gap, matching
        /// AjustCurrentXY_To_NewLine.
        /// </summary>
        void InternalDrawTextSingleLine(string text, bool novaLinha = true)
        {
            XSize size = fCurrentG.MeasureString("X", fCurrentFont);
            XSize sizex = fCurrentG.MeasureString(text, fCurrentFont);
            float xMargin = CurrentX;
            float yMargin = CurrentY;
            float height = (float)size.Height * 0.82F;
            float gap = (float)size.Height * (0.031F);
            if (text == null)
                text = string.Empty;
            fCurrentG.DrawString(text, fCurrentFont, fCurrentForeColor, xMargin, yMargin + height);
            if (novaLinha)
            {
                yMargin += (float)size.Height + gap;
                xMargin = 0;
            }
            else
            {
                xMargin += (float)sizex.Width;
            }
            CurrentY = yMargin;
            CurrentX = xMargin;
        }

        public void FillRectangle(float x, float y, float width, float height, int Color)
        {
            // The alpha byte of Color is forced to 255, so 0x00FF0000 and 0xFFFF0000 both fill
            // solid red. The transparent pen leaves no outline, and the cursor does not move.
            var backBrush = new XSolidBrush(XColor.FromArgb(System.Drawing.Color.FromArgb(255, System.Drawing.Color.FromArgb(Color)).ToArgb()));
            fCurrentG.DrawRectangle(XPens.Transparent, backBrush, x, y, width, height);
        }


        public void DrawRoundedRectangle(float x, float y, float width, float height)
        {
            // Draws the outline only, with the draw-style pen; each corner uses a 9 by 9 point
            // ellipse.
            fCurrentG.DrawRoundedRectangle(CreateDrawStylePen(), x, y, width, height, 9, 9);
        }


        /// <summary>
        /// Builds a new pen on each call from the current ForeColor and DrawWidth. Solid,
        /// inside-solid and any unlisted value keep the pen's default solid line. Invisible keeps
        /// the width but makes the color transparent, so nothing shows.
        /// </summary>
        private PdfSharpCore.Drawing.XPen CreateDrawStylePen()
        {
            XPen returnValue = new XPen(PdfSharpCore.Drawing.XColor.FromArgb(this.ForeColor), this.DrawWidth);
            if (fDrawStyle == (int)DrawStyleConstants.vbDot)
                returnValue.DashStyle = XDashStyle.Dot;
            else if (fDrawStyle == (int)DrawStyleConstants.vbDash)
                returnValue.DashStyle = XDashStyle.Dash;
            else if (fDrawStyle == (int)DrawStyleConstants.vbDashDot)
                returnValue.DashStyle = XDashStyle.DashDot;
            else if (fDrawStyle == (int)DrawStyleConstants.vbDashDotDot)
                returnValue.DashStyle = XDashStyle.DashDotDot;
            else if (fDrawStyle == (int)DrawStyleConstants.vbInvisible)
                returnValue.Color = XColors.Transparent;
            return returnValue;
        }


        public void DrawRectangle(float x, float y, float width, float height)
        {
            // Draws the outline only; FillRectangle draws filled areas.
            fCurrentG.DrawRectangle(CreateDrawStylePen(), x, y, width, height);
        }


        public void Clear()
        {
        }


        /// <summary>
        /// An id starting with ID, in any letter case, is a key into Resources and is converted to
        /// an Image by AxHostUtil.GetImageFromIPicture; any other id is opened as an image file
        /// path. A width or height of zero or less draws the image at its natural size. Failures do
        /// not throw: they are written to a log file and nothing is drawn.
        /// </summary>
        public void DrawImage(string id, float x, float y, float width, float height)
        {
            Image bmp = null;
            string logText = null;
            if (id.ToUpper().StartsWith("ID"))
            {
                // A key that exists but holds null draws nothing and logs nothing.
                if (Resources.ContainsKey(id))
                {
                    var imagem = Resources[id];
                    if (imagem != null)
                    {
                        try
                        {
                            bmp = AxHostUtil.GetImageFromIPicture(imagem);
                        }
                        catch (Exception ex)
                        {
                            logText = string.Format("Microsoft.VisualBasic.Compatibility.VB6.Support.IPictureToImage: {0}\n{1}", id, ex.ToString());
                        }
                    }
                }
                else
                    logText = string.Format("Resources.ContainsKey: {0}\n{1}", id, "ID n\u00e3o encontrado!");
            }
            else
            {
                try
                {
                    bmp = Image.FromFile(id);
                }
                catch (Exception ex)
                {
                    logText = string.Format("Image.FromFile: {0}\n{1}", id, ex.ToString());
                }
            }
            if (bmp != null)
            {
                XImage ximg = null;
                Image tmpi = null;
                try
                {
                    ximg = XImageUtil.FromGdiPlusImage(bmp);
                }
                catch (XImageUnsupportedFormatException)
                {
                    // Formats the converter refuses are redrawn onto a new 24-bit RGB bitmap
                    // cleared to white, so transparent areas become white, and then converted
                    // again.
                    try
                    {
                        tmpi = new Bitmap(bmp.Width, bmp.Height, PixelFormat.Format24bppRgb);
                        using (var graphics = Graphics.FromImage(tmpi))
                        {
                            graphics.Clear(System.Drawing.Color.White);
                            graphics.DrawImage(bmp, 0, 0);
                        }
                        ximg = XImageUtil.FromGdiPlusImage(tmpi);
                    }
                    catch (Exception ex)
                    {
                        logText = string.Format("XImage.FromGdiPlusImage: {0}\n{1}", id, ex.ToString());
                    }
                }
                catch (Exception ex)
                {
                    logText = string.Format("XImage.FromGdiPlusImage: {0}\n{1}", id, ex.ToString());
                }
                if (ximg != null)
                {
                    if (width <= 0 || height <= 0)
                        fCurrentG.DrawImage(ximg, x, y);
                    else
                        fCurrentG.DrawImage(ximg, x, y, width, height);
                }
                // Both GDI+ images are released here, after the XImage has been drawn.
                if (tmpi != null)
                    tmpi.Dispose();
                bmp.Dispose();
            }

            if (!string.IsNullOrEmpty(logText))
            {
                try
                {
                    // The log file sits next to the executing assembly and is named after it with
                    // -logs.txt appended; each entry gets a timestamp. A failure to write the log
                    // is swallowed, so a drawing call never fails because of logging.
                    var logFile = System.Reflection.Assembly.GetExecutingAssembly().Location;
                    logFile = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(logFile), System.IO.Path.GetFileNameWithoutExtension(logFile) + "-logs.txt");
                    System.IO.File.AppendAllText(logFile, DateTime.Now.ToString() + ": " + logText + Environment.NewLine);
                }
                catch (Exception)
                {
                }
            }
        }


        public void DrawQrCode()
        {
        }


        public void EndDoc()
        {
        }

        /// <summary>
        /// Writes the whole document to the given path and returns an empty string, which Executar
        /// passes back for the SALVAR command.
        /// </summary>
        public string Save(string arquivo)
        {
            fDoc.Save(arquivo);
            return string.Empty;
        }


        /// <summary>
        /// Adds a page, disposes the previous graphics, switches fCurrentG to the new page, and
        /// resets the cursor to the top-left. The first page takes its size from PaperSize and
        /// Orientation. Every later page copies the orientation, width and height of the page
        /// before it, so later size changes reach pages only through UpdatePaperSize, which resizes
        /// all of them.
        /// </summary>
        public void NewPage()
        {
            fPage++;
            var page = fDoc.Pages.Add();
            page.Orientation = this.Orientation <= 1 ? PageOrientation.Portrait : PageOrientation.Landscape;
            fCurrentPage = fDoc.Pages[fPage - 1];
            if (fCurrentG != null)
                fCurrentG.Dispose();
            fCurrentG = XGraphics.FromPdfPage(fCurrentPage, PdfSharpCore.Drawing.XGraphicsUnit.Point);
            fCurrentX = 0;
            fCurrentY = 0;
            if (fPage == 1)
                UpdatePaperSize();
            else
            {
                page.Orientation = fDoc.Pages[fPage - 2].Orientation;
                page.Width = fDoc.Pages[fPage - 2].Width;
                page.Height = fDoc.Pages[fPage - 2].Height;
            }
        }

        /// <summary>
        /// Returns this object. The explicit IFont members below forward to the Font properties, so
        /// setting a trait through Font also rebuilds the XFont and the tab width.
        /// </summary>
        public IFont Font { get { return this; } }

        bool IFont.Bold
        {
            get
            {
                return this.FontBold;
            }
            set
            {
                this.FontBold = value;
            }
        }

        bool IFont.Italic
        {
            get
            {
                return this.FontItalic;
            }
            set
            {
                this.FontItalic = value;
            }
        }

        bool IFont.Underline
        {
            get
            {
                return this.FontUnderline;
            }
            set
            {
                this.FontUnderline = value;
            }
        }

        bool IFont.Strikethru
        {
            get
            {
                return this.FontStrikethru;
            }
            set
            {
                this.FontStrikethru = value;
            }
        }

        string IFont.Name
        {
            get
            {
                return this.FontName;
            }
            set
            {
                this.FontName = value;
            }
        }

        float IFont.Size
        {
            get
            {
                return this.FontSize;
            }
            set
            {
                this.FontSize = value;
            }
        }

        /// <summary>
        /// Maps a PaperKind int to a PdfSharpCore PageSize; A4, A4Small and any unlisted value all
        /// give A4.
        /// </summary>
        private PageSize GetPageSize(int paperSize)
        {
            PageSize returnValue = PageSize.Undefined;
            switch (paperSize)
            {
                case (int)System.Drawing.Printing.PaperKind.Legal:
                    returnValue = PageSize.Legal;
                    break;
                case (int)System.Drawing.Printing.PaperKind.A3:
                    returnValue = PageSize.A3;
                    break;
                case (int)System.Drawing.Printing.PaperKind.A5:
                    returnValue = PageSize.A5;
                    break;
                case (int)System.Drawing.Printing.PaperKind.B4:
                    returnValue = PageSize.B4;
                    break;
                case (int)System.Drawing.Printing.PaperKind.B5:
                    returnValue = PageSize.B5;
                    break;
                default:
                    returnValue = PageSize.A4;
                    break;
            }
            return returnValue;
        }

        private PageSize GetPageSize()
        {
            return this.GetPageSize(PaperSize);
        }

        private void UpdatePaperSize()
        {
            // Sizes come from PageSizeConverter in points and are swapped for landscape: if the
            // converter gives 595 by 842 for A4, landscape becomes 842 by 595. ScaleHeight is the
            // height minus a fixed constant and ScaleWidth is the full width; Height and Width are
            // those two values truncated to ints.
            XSize size = PageSizeConverter.ToSize(GetPageSize(PaperSize));
            if (Orientation >= 2)
            {
                double swp = size.Height;
                size.Height = size.Width;
                size.Width = swp;
            }
            fScaleHeight = (float)size.Height - 8.081176F;
            fScaleWidth = (float)size.Width;
            fHeight = (int)fScaleHeight;
            fWidth = (int)fScaleWidth;

            // Every existing page is resized, not just the current one.
            foreach (var page in fDoc.Pages)
            {
                page.Orientation = this.Orientation <= 1 ? PageOrientation.Portrait : PageOrientation.Landscape;
                page.Width = size.Width;
                page.Height = size.Height;
            }
        }

        /// <summary>
        /// Rebuilds both the XFont used for drawing and the tab-stop width. A font name that
        /// System.Drawing cannot create falls back to Arial, and the family's resolved name is what
        /// gets passed on.
        /// </summary>
        private void UpdateFont()
        {

            FontFamily family = null;
            try
            {
                family = new FontFamily(FontName);
            }
            catch (Exception)
            {
                family = new FontFamily("Arial");
            }
            XFontStyle fontStyle = XFontStyle.Regular;
            if (FontBold)
                fontStyle |= XFontStyle.Bold;
            if (FontItalic)
                fontStyle |= XFontStyle.Italic;
            if (FontUnderline)
                fontStyle |= XFontStyle.Underline;
            if (FontStrikethru)
                fontStyle |= XFontStyle.Strikeout;
            fCurrentFont = new XFont(family.Name, FontSize, fontStyle);
            using (Bitmap bmp = new Bitmap(1, 1))
            {
                System.Drawing.FontStyle fontStyle2 = System.Drawing.FontStyle.Regular;
                if (FontBold)
                    fontStyle2 |= System.Drawing.FontStyle.Bold;
                if (FontItalic)
                    fontStyle2 |= System.Drawing.FontStyle.Italic;
                if (FontUnderline)
                    fontStyle2 |= System.Drawing.FontStyle.Underline;
                if (FontStrikethru)
                    fontStyle2 |= System.Drawing.FontStyle.Strikeout;
                System.Drawing.Font font2 = new System.Drawing.Font(family.Name, FontSize, fontStyle2);

                var g = System.Drawing.Graphics.FromImage(bmp);
                // Point units keep the measured tab width in the same unit as the PDF page
                // coordinates.
                g.PageUnit = System.Drawing.GraphicsUnit.Point;
                fCurrentTabStop = g.MeasureString("\t", font2).Width;
                // The measured width is scaled to 85% and rounded to four decimals, so a measured
                // 10 becomes 8.5.
                fCurrentTabStop = (float)Math.Round((decimal)fCurrentTabStop * 0.85m, 4);
                g.Dispose();
                font2.Dispose();
            }
            family.Dispose();
        }

        #region IDisposable Suport
        /// <summary>
        /// Releases the current page's graphics and the document; neither can be used afterwards,
        /// so Save has to come first.
        /// </summary>
        public void Dispose()
        {
            fCurrentG.Dispose();
            fDoc.Dispose();
        }
        #endregion


        /// <summary>
        /// Runs one text command and returns a result string, which is empty unless the command
        /// reads a value. Name:=value sets a property, Name.GET reads one, and Command:args calls a
        /// drawing or document method. The checks run in that order, so := wins over a single
        /// colon, and text ending in .GET is read as a get even if it also contains a colon. Text
        /// that matches no form does nothing and returns empty.
        /// </summary>
        public string Executar(string parametros)
        {
            string returnValue = string.Empty;
            if (parametros == null)
                parametros = string.Empty;

            // Swaps dots for commas before converting, in line with cFloat.
            Func<string, int> ToInt32 = (texto) => System.Convert.ToInt32(texto.Replace(".", ","));

            string[] p = null;
            string[] p2 = null;
            if (parametros.Contains(":="))
            {
                p = parametros.Split(new string[] { ":=" }, 2, StringSplitOptions.None);
                // Command names match in any letter case, but names passed on to SetPropertyValue
                // and GetPropertyValue must match the property name exactly, because reflection
                // lookup is case-sensitive. For example, FontSize:=10.5 sets FontSize through the
                // float path.
                switch (p[0].ToUpper())
                {
                    case "FORECOLOR":
                        this.ForeColor = System.Convert.ToInt32(p[1]);
                        break;
                    case "ORIENTARION":
                        this.Orientation = System.Convert.ToInt32(p[1]);
                        break;

                    default:
                        this.SetPropertyValue(p[0], p[1]);
                        break;
                }
            }
            else if (parametros.Trim().ToUpper().EndsWith(".GET"))
            {
                // Splitting on dots keeps only the name before the first dot, so FontSize.GET
                // reads FontSize.
                p = parametros.Split('.');
                switch (p[0].ToUpper())
                {
                    case "FORECOLOR":
                        returnValue = this.ForeColor.ToString();
                        break;
                    case "ORIENTARION":
                        returnValue = this.Orientation.ToString();
                        break;

                    default:
                        returnValue = this.GetPropertyValue(p[0]);
                        break;
                }
            }
            else if (parametros.Contains(":"))
            {
                // Only the first colon splits, so arguments may themselves contain colons.
                p = parametros.Split(new string[] { ":" }, 2, StringSplitOptions.None);
                switch (p[0].ToUpper())
                {
                    case "CLEAR":
                        break;
                    case "NEWPAGE":
                        this.NewPage();
                        break;
                    case "SALVAR":
                        returnValue = this.Save(p[1]);
                        break;
                    case "TEXTWIDTH":
                        returnValue = this.TextWidth(p[1]).ToString();
                        break;
                    case "TEXTHEIGHT":
                        returnValue = this.TextHeight(p[1]).ToString();
                        break;

                    case "DRAWLINE":
                        p2 = p[1].Split(',');
                        this.DrawLine(cFloat(p2[0]), cFloat(p2[1]), cFloat(p2[2]), cFloat(p2[3]));
                        break;
                    case "DRAWIMAGE":
                        // Arguments are id, x, y, width and height; because every comma splits,
                        // the id cannot contain commas.
                        p2 = p[1].Split(',');
                        this.DrawImage(p2[0], cFloat(p2[1]), cFloat(p2[2]), cFloat(p2[3]), cFloat(p2[4]));
                        break;
                    case "DRAWTEXT":
                        // Splits only at the first comma: the first part is the novaLinha flag and
                        // the rest is the text, commas included. DRAWTEXT:false,a,b draws a,b and
                        // keeps the cursor on the same line.
                        p2 = p[1].Split(new char[] { ',' }, 2);
                        this.DrawText2(p2[1], System.Convert.ToBoolean(p2[0]));
                        break;
                    case "FILLRECTANGLE":
                        p2 = p[1].Split(',');
                        this.FillRectangle(cFloat(p2[0]), cFloat(p2[1]), cFloat(p2[2]), cFloat(p2[3]), ToInt32(p2[4]));
                        break;
                    case "DRAWRECTANGLE":
                        p2 = p[1].Split(',');
                        this.DrawRectangle(cFloat(p2[0]), cFloat(p2[1]), cFloat(p2[2]), cFloat(p2[3]));
                        break;
                    case "DRAWROUNDEDRECTANGLE":
                        p2 = p[1].Split(',');
                        this.DrawRoundedRectangle(cFloat(p2[0]), cFloat(p2[1]), cFloat(p2[2]), cFloat(p2[3]));
                        break;
                    default:
                        // Unknown commands are shown in a message box instead of throwing.
                        MessageBox.Show(parametros);
                        break;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Treats both dot and comma as the decimal separator. Dots become commas and the text is
        /// parsed with pt-BR, where the comma is the decimal mark, so 12.5 and 12,5 both give 12.5.
        /// </summary>
        float cFloat(string value)
        {
            return System.Convert.ToSingle(value.Replace(".", ","), new System.Globalization.CultureInfo("pt-BR"));
        }


        /// <summary>
        /// Sets a public property by exact name from a value; unknown names are ignored. Strings
        /// take null as empty, bools take null or empty as false, floats go through cFloat, and
        /// other types use Convert.ChangeType. A property with no setter, such as Page, makes
        /// SetValue throw.
        /// </summary>
        void SetPropertyValue(string propertyName, object value)
        {
            PropertyInfo propertyInfo = this.GetType().GetProperty(propertyName);
            if (!(propertyInfo == null))
            {
                if (propertyInfo.PropertyType.Equals(typeof(string)))
                {
                    if (value == null)
                        value = "";
                    propertyInfo.SetValue(this, value.ToString(), null);
                    return;
                }
                if (propertyInfo.PropertyType.Equals(typeof(bool)))
                {
                    if ((value == null || string.IsNullOrEmpty(value.ToString())))
                        value = "false";
                    propertyInfo.SetValue(this, System.Convert.ToBoolean(value), null);
                    return;
                }
                if (propertyInfo.PropertyType.Equals(typeof(float)))
                {
                    var numero = cFloat(value.ToString());
                    // A float whose text contains + is in exponent notation, for example 1E+20. It
                    // is shown in a message box and then set anyway.
                    if (numero.ToString().Contains("+"))
                    {
                        MessageBox.Show(value.ToString());
                    }
                    propertyInfo.SetValue(this, numero, null);
                    return;
                }
                propertyInfo.SetValue(this, System.Convert.ChangeType(value, propertyInfo.PropertyType), null);
            }
        }


        /// <summary>
        /// Reads a public property by exact name. Floats are formatted with two decimals in the
        /// current culture, other values use ToString, and unknown names give an empty string.
        /// </summary>
        string GetPropertyValue(string propertyName)
        {
            string returnValue = string.Empty;
            PropertyInfo propertyInfo = this.GetType().GetProperty(propertyName);
            if (!(propertyInfo == null))
            {
                if (propertyInfo.PropertyType.Equals(typeof(float)))
                {
                    object tmpValue = propertyInfo.GetValue(this, null);
                    if (tmpValue != null)
                        returnValue = System.Convert.ToSingle(tmpValue).ToString("0.00");
                    else returnValue = "0";
                }
                else
                {
                    object tmpValue = propertyInfo.GetValue(this, null);
                    if (tmpValue != null)
                        returnValue = tmpValue.ToString();
                }
            }
            return returnValue;
        }

        System.Drawing.Pen GetCurrentPen()
        {
            // Always returns the stock black GDI+ pen; the PDF drawing methods build their pens
            // with CreateDrawStylePen.
            return System.Drawing.Pens.Black;
        }

        /// <summary>
        /// Stores the host and takes its Resources dictionary through reflection. If the host has
        /// no public Resources property, or is null, the exception is swallowed and fResources
        /// keeps its earlier value. A property of another type sets fResources to null. In either
        /// case, the Resources getter supplies an empty dictionary when fResources is null.
        /// </summary>
        public void SetHost(Control hostContainer)
        {
            fHostContainer = hostContainer;
            try
            {
                PropertyInfo _resources = hostContainer.GetType().GetProperty("Resources");
                fResources = _resources.GetValue(hostContainer, null) as Dictionary<string, object>;
            }
            catch (Exception) { }
        }

        public Dictionary<string, object> Resources
        {
            get
            {
                // Created empty on first access when no host supplied one, so DrawImage can look
                // up keys without a null check.
                if (fResources == null) fResources = new Dictionary<string, object>();
                return fResources;
            }
        }

        public Control HostContainer
        {
            get
            {
                return fHostContainer;
            }
        }
    }
}

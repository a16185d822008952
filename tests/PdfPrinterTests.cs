/*
 * Drives PdfPrinter through string commands passed to Executar: 'Name:=value' sets a property,
 * 'Name.get' reads it back as text, and 'VERB:args' draws or saves. The tests check how the text
 * cursor moves across tabs and line breaks, how paper and orientation values are checked, how
 * images are loaded from files or host resources, and what the saved PDF holds when PdfSharpCore
 * reads it back. Several tests detect failures by how much the shared Garlavel-logs.txt grew
 * around a call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Garlavel;
using PdfSharpCore.Pdf.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class PdfPrinterTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own temporary folder, which Dispose deletes with its
        /// contents.
        /// </summary>
        readonly string fPasta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public PdfPrinterTests()
        {
            // Numbers returned by the getters follow the current culture, so pt-BR gives comma
            // decimals such as '0,00'.
            CultureInfo.CurrentCulture = new CultureInfo("pt-BR");
            Directory.CreateDirectory(fPasta);
        }

        public void Dispose()
        {
            Directory.Delete(fPasta, true);
        }

        [Fact]
        public void ImprimeRelatorioDeDuasPaginasEmPdf()
        {
            string png = Path.Combine(fPasta, "logo.png");
            using (var bmp = new Bitmap(8, 8))
                bmp.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            string pdf = Path.Combine(fPasta, "relatorio.pdf");

            // Log length before printing. It must be unchanged at the end, meaning no command
            // logged an error.
            int log = Log().Length;
            var printer = new PdfPrinter();
            printer.SetHost(new UserControl());
            printer.Executar("FontName:=Arial");
            printer.Executar("FontSize:=12");
            printer.Executar("FontBold:=true");
            printer.Executar("Orientarion:=2");
            // A lone tab from X = 0 moves to the first tab stop, so CurrentX then equals the tab
            // width.
            printer.Executar("DRAWTEXT:false,\t");
            float tab = float.Parse(printer.Executar("CurrentX.get"));
            float largura = float.Parse(printer.Executar("TEXTWIDTH:Produto"));
            Assert.True(tab > 0 && largura > 0);
            printer.Executar("DRAWTEXT:false,Produto\t");
            // After 'Produto', X is tab + width, and the tab moves to the next multiple of the tab
            // width. For example, with a tab of 50 and a width of 70, X is 120, floor(120 / 50 +
            // 1) = 3, and X becomes 150.
            Assert.Equal(Math.Floor((tab + largura) / tab + 1) * tab, float.Parse(printer.Executar("CurrentX.get")), 0.1);
            // With true as the first argument, X ends back at 0 after the text.
            printer.Executar("DRAWTEXT:true,Total\nFim");
            Assert.Equal("0,00", printer.Executar("CurrentX.get"));
            printer.Executar("DRAWLINE:0,60,500,60");
            printer.Executar("FILLRECTANGLE:20,80,100,30,255");
            printer.Executar("DRAWROUNDEDRECTANGLE:150,80,100,30");
            printer.Executar("DRAWIMAGE:" + png + ",300,80,40,40");
            printer.Executar("NEWPAGE:");
            printer.Executar("DRAWTEXT:true,Segunda");
            // The font size set before NEWPAGE still holds on the second page.
            Assert.Equal("12,00", printer.Executar("FontSize.get"));
            printer.Executar("SALVAR:" + pdf);
            Assert.Equal(log, Log().Length);

            using (var doc = PdfReader.Open(pdf, PdfDocumentOpenMode.Import))
            {
                Assert.Equal(2, doc.PageCount);
                // Pages[1] is the page added by NEWPAGE. Its width shows that the orientation set
                // at the start also holds there.
                Assert.Equal(842, doc.Pages[1].Width.Point, 0);
            }
        }

        /// <summary>
        /// Reads the log file next to the PdfPrinter assembly. A missing file reads as empty, so
        /// length comparisons still work before the first entry.
        /// </summary>
        static string Log()
        {
            string arquivo = Path.Combine(Path.GetDirectoryName(typeof(PdfPrinter).Assembly.Location), "Garlavel-logs.txt");
            return File.Exists(arquivo) ? File.ReadAllText(arquivo) : string.Empty;
        }

        [Fact]
        public void DesenhaImagemDosRecursosDoHost()
        {
            var host = new HostComRecursos();
            // The value is not a picture, so the IPictureToImage entry with this key proves the
            // name was found in the host's Resources.
            host.Resources["IDLOGO"] = new object();
            var printer = new PdfPrinter();
            printer.SetHost(host);
            int antes = Log().Length;

            printer.Executar("DRAWIMAGE:IDLOGO,0,0,10,10");

            // Only text appended since the call is searched, so older entries cannot satisfy the
            // assertion.
            string novo = Log().Substring(antes);
            Assert.Contains("IPictureToImage: IDLOGO", novo);
        }

        [Fact]
        public void DrawImageSemImagemApenasRegistraNoLog()
        {
            var printer = new PdfPrinter();
            printer.SetHost(new HostComRecursos());
            int antes = Log().Length;

            // A path to a missing file and a name missing from Resources each only add a log
            // entry; Executar must not throw.
            printer.Executar("DRAWIMAGE:" + Path.Combine(fPasta, "nao-existe.png") + ",0,0,10,10");
            printer.Executar("DRAWIMAGE:IDFALTA,0,0,10,10");

            string novo = Log().Substring(antes);
            Assert.Contains("Image.FromFile: ", novo);
            Assert.Contains("Resources.ContainsKey: IDFALTA", novo);
        }

        [Fact]
        public void TabulacoesSeguidasECrLfContamComoUmSimbolo()
        {
            var printer = new PdfPrinter();
            printer.Executar("DRAWTEXT:false,\t");
            float tab = printer.CurrentX;
            printer.Executar("DRAWTEXT:false,\t\t");
            // Starting from one tab stop, each of the two tabs moves to the next stop, ending at
            // three tab widths.
            Assert.Equal(3 * tab, printer.CurrentX, 3);

            // CR LF counts as one line break: Y moves down one line and X restarts, ending at the
            // width of 'B'.
            printer.Executar("DRAWTEXT:false,A\r\nB");
            Assert.Equal(printer.TextHeight("X") * 1.031, printer.CurrentY, 3);
            Assert.Equal(printer.TextWidth("B"), printer.CurrentX, 3);
        }

        [Fact]
        public void CoordenadaDecimalNaoDependeDaCultura()
        {
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            var printer = new PdfPrinter();
            // The coordinate uses '.' as its decimal point. After DRAWLINE, CurrentX is the line's
            // end X, 500.5.
            printer.Executar("DRAWLINE:0,60,500.5,60");
            Assert.Equal(500.5f, printer.CurrentX);
        }

        [Fact]
        public void PapelEOrientacaoAceitamApenasValoresValidos()
        {
            var printer = new PdfPrinter();
            printer.Executar("PaperSize:=8");
            // 12345 is rejected, so the earlier value 8 is kept.
            printer.Executar("PaperSize:=12345");
            Assert.Equal("8", printer.Executar("PaperSize.get"));

            // The spellings Orientarion and Orientation reach the same setting. The assertions
            // expect a value that is too high to end as 2 and a negative one to end as 1.
            printer.Executar("Orientarion:=7");
            Assert.Equal("2", printer.Executar("Orientarion.get"));
            printer.Executar("Orientation:=-3");
            Assert.Equal("1", printer.Executar("Orientation.get"));
        }

        /// <summary>
        /// Host exposing a public Resources dictionary, where DRAWIMAGE looks up a name that is not
        /// an existing file.
        /// </summary>
        public class HostComRecursos : UserControl
        {
            readonly Dictionary<string, object> fResources = new Dictionary<string, object>();

            public Dictionary<string, object> Resources
            {
                get { return fResources; }
            }
        }
    }
}

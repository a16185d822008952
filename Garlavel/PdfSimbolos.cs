using System.Collections.Generic;
using System.Text;

namespace Garlavel
{
    /// <summary>
    /// Text split into the symbols DrawText2 draws: a PdfPalavra for each run of characters
    /// without tab or line break (spaces kept), a PdfTabulacao for each run of tabs and a PdfQuebra
    /// for each line break, "\n" or "\r\n" counted as one.
    /// </summary>
    public class PdfSimbolos : List<object>
    {
        public PdfSimbolos(string texto)
        {
            if (texto == null)
                texto = string.Empty;

            var palavra = new StringBuilder();
            int i = 0;
            while (i < texto.Length)
            {
                bool quebra = texto[i] == '\n' || (texto[i] == '\r' && i + 1 < texto.Length && texto[i + 1] == '\n');
                if (quebra || texto[i] == '\t')
                {
                    if (palavra.Length > 0)
                        this.Add(new PdfPalavra(palavra.ToString()));
                    palavra.Clear();
                }

                if (quebra)
                {
                    this.Add(new PdfQuebra());
                    i += texto[i] == '\r' ? 2 : 1;
                }
                else if (texto[i] == '\t')
                {
                    // Tabs in a row become one symbol that counts them.
                    int contador = 0;
                    while (i < texto.Length && texto[i] == '\t')
                    {
                        contador++;
                        i++;
                    }
                    this.Add(new PdfTabulacao(contador));
                }
                else
                {
                    palavra.Append(texto[i]);
                    i++;
                }
            }

            if (palavra.Length > 0)
                this.Add(new PdfPalavra(palavra.ToString()));
        }
    }

    public class PdfPalavra
    {
        public PdfPalavra(string texto)
        {
            Texto = texto;
        }

        public string Texto { get; private set; }
    }

    public class PdfTabulacao
    {
        public PdfTabulacao(int contador)
        {
            Contador = contador;
        }

        public int Contador { get; private set; }
    }

    public class PdfQuebra
    {
    }
}

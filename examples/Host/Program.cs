using System;
using System.Windows.Forms;

namespace Host
{
    /// <summary>
    /// Plays the container program's part: creates the control named by the one argument
    /// (PdfPrinter or SendMail), calls SetHost with a plain UserControl and hands each line of the
    /// standard input to Executar, printing every non-empty return.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("uso: Host.exe PdfPrinter|SendMail < comandos");
                return 1;
            }

            Type tipo = typeof(Garlavel.PdfPrinter).Assembly.GetType("Garlavel." + args[0], true);
            object controle = Activator.CreateInstance(tipo);
            tipo.GetMethod("SetHost").Invoke(controle, new object[] { new UserControl() });

            string linha;
            while ((linha = Console.ReadLine()) != null)
            {
                string retorno = (string)tipo.GetMethod("Executar").Invoke(controle, new object[] { linha });
                if (!string.IsNullOrEmpty(retorno))
                    Console.WriteLine(retorno);
            }
            return 0;
        }
    }
}

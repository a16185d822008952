/*
 * Tests SendMail, which Executar configures and triggers through 'Name:value' string commands. The
 * first test starts a local Python SMTP stub on a free port and sends an authenticated HTML
 * message with an attachment. It then inspects the file the stub stores in a Maildir. The second
 * test points SendMail at a port with no listener and checks how the failure is reported.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using Garlavel;
using Xunit;

namespace Tests
{
    public class SendMailTests : IDisposable
    {
        readonly string fPasta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public SendMailTests()
        {
            Directory.CreateDirectory(fPasta);
        }

        public void Dispose()
        {
            Directory.Delete(fPasta, true);
        }

        /// <summary>
        /// Binding to port 0 lets the system pick an unused port. The listener is stopped at once,
        /// so the port is free for the stub, or has no listener at all in the failure test.
        /// </summary>
        static int PortaLivre()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int porta = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return porta;
        }

        /// <summary>
        /// Walks up from the test output directory to the first ancestor holding
        /// stubs/smtp-server.py, so the script is found however deep the build output lies.
        /// </summary>
        static string Launcher()
        {
            var pasta = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(pasta.FullName, "stubs", "smtp-server.py")))
                pasta = pasta.Parent;
            return Path.Combine(pasta.FullName, "stubs", "smtp-server.py");
        }

        [Fact]
        public void EnviaEmailComLoginAnexoEHtml()
        {
            int porta = PortaLivre();
            string maildir = Path.Combine(fPasta, "Maildir");
            string anexo = Path.Combine(fPasta, "pedido.txt");
            File.WriteAllText(anexo, "pedido 42");

            // The stub takes the address to listen on, the Maildir to write to, and the user name
            // and password it accepts.
            var inicio = new ProcessStartInfo("/usr/bin/python3",
                string.Format("\"{0}\" 127.0.0.1:{1} \"{2}\" fulano s3nha", Launcher(), porta, maildir));
            inicio.UseShellExecute = false;
            inicio.RedirectStandardOutput = true;
            using (var servidor = Process.Start(inicio))
            {
                try
                {
                    // Blocks until the stub prints its first line, so SendMail does not connect
                    // before the server is listening.
                    Assert.StartsWith("smtp-server:", servidor.StandardOutput.ReadLine());

                    var mail = new SendMail();
                    // Each command must return an empty string. The recipient list mixes ';' and
                    // ',' with an empty entry between them, and ' send ' has surrounding spaces
                    // and lower case.
                    foreach (string comando in new[] { "SMTPHost:localhost", "SMTPPort:" + porta,
                        "UseAuthentication:true", "UserName:fulano", "Password:s3nha",
                        "From:vendas@exemplo.com.br", "Recipient:ana@exemplo.com.br;,bruno@exemplo.com.br",
                        "Subject:Re: olá", "AsHTML:true", "Message:<p>Pedido <b>enviado</b></p>",
                        "Attachment:" + anexo, " send " })
                        Assert.Equal(string.Empty, mail.Executar(comando));
                }
                finally
                {
                    // Kill runs even when an assertion fails, so the stub does not outlive the
                    // test.
                    servidor.Kill();
                }
            }

            // Opening with FileShare.None succeeds only if SendMail has released its handle on the
            // attachment.
            File.Open(anexo, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
            // The stub stores each message as a file under Maildir/new, and the only one here is
            // the message just sent.
            string mensagem = File.ReadAllText(Directory.GetFiles(Path.Combine(maildir, "new"))[0]);
            Assert.Contains("X-RcptTo: ana@exemplo.com.br, bruno@exemplo.com.br", mensagem);
            // The non-ASCII subject is sent in UTF-8 Q-encoding, where a space becomes =20.
            Assert.Contains("Subject: =?utf-8?Q?Re:=20ol=C3=A1?=", mensagem);
            Assert.Contains("text/html", mensagem);
            Assert.Contains("<p>Pedido <b>enviado</b></p>", mensagem);
            Assert.Contains("filename=pedido.txt", mensagem);
            // The attachment body is the Base64 form of the file's text.
            Assert.Contains(Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("pedido 42")), mensagem);
        }

        [Fact]
        public void FalhaDoEnvioGuardaAExcecaoDoSmtp()
        {
            var mail = new SendMail();
            mail.Executar("SMTPHost:127.0.0.1");
            mail.Executar("SMTPPort:" + PortaLivre());
            mail.Executar("UseAuthentication:true");
            mail.Executar("From:vendas@exemplo.com.br");
            mail.Executar("Recipient:ana@exemplo.com.br");

            // Nothing listens on the port, so sending fails. SendMail throws a plain Exception
            // with its own message and keeps the SmtpException as InnerException.
            var erro = Assert.Throws<Exception>(() => mail.Executar("Send"));

            Assert.StartsWith("Erro ao enviar e-mail!", erro.Message);
            Assert.IsType<SmtpException>(erro.InnerException);
        }
    }
}

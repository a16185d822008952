/*
 * Sends e-mail from a control that is driven by text commands. Executar takes either a
 * "Name:Value" string, which sets a public property through SetProperty, or the word Send, which
 * builds a message from the properties set so far and sends it over SMTP with SSL. Settings
 * therefore build up across calls until Send uses them. Send disposes its message and client
 * whether or not sending succeeded.
 */
using System;
using Garlavel.Controls;
using System.Net;
using System.Net.Mail;
using System.Reflection;
using System.Windows.Forms;


namespace Garlavel
{
    public class SendMail : ExBase
    {
        // Propriedades
        public string SMTPHost { get; set; }
        public string SMTPPort { get; set; }
        public bool UseAuthentication { get; set; }
        public string From { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Recipient { get; set; }
        public string Subject { get; set; }
        public bool AsHTML { get; set; }
        public string Message { get; set; }
        public string Attachment { get; set; }

        public void Send()
        {
            // Configurar o SmtpClient
            int port = 25;
            // A port that is null or not numeric, such as "abc", falls back to 25, while "587"
            // gives 587.
            if (!Int32.TryParse(SMTPPort, out port))
                port = 25;

            SmtpClient smtpClient = new SmtpClient(SMTPHost, port);

            smtpClient.EnableSsl = true;

            if (UseAuthentication)
            {
                smtpClient.UseDefaultCredentials = false;
                smtpClient.Credentials = new NetworkCredential(UserName, Password);
            }
            else
                smtpClient.UseDefaultCredentials = true;

            // Configurar a MailMessage
            MailMessage mailMessage = new MailMessage();

            mailMessage.From = new MailAddress(From);
            if (Recipient == null)
                Recipient = string.Empty;
            foreach (string strTo in Recipient.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
                mailMessage.To.Add(strTo);

            mailMessage.IsBodyHtml = AsHTML;
            mailMessage.Body = Message;
            mailMessage.Subject = Subject;

            if (!string.IsNullOrEmpty(Attachment))
            {
                // Attachments are split only on ';', and each entry is a file path opened by the
                // Attachment constructor.
                foreach (string attachFile in Attachment.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                    mailMessage.Attachments.Add(new Attachment(attachFile));
            }

            try
            {
                smtpClient.Send(mailMessage);
            }
            catch (Exception ex)
            {
                // The caught exception is kept as the inner exception, and its text is also
                // appended to the message.
                throw new Exception("Erro ao enviar e-mail!" + Environment.NewLine + ex.ToString(), ex);
            }
            finally
            {
                // Closes the attachment files and the connection; Mono's MailMessage.Dispose
                // leaves the attachments open, so they are closed first.
                mailMessage.Attachments.Dispose();
                mailMessage.Dispose();
                smtpClient.Dispose();
                smtpClient = null;
            }
        }

        public string Executar(string parametros)
        {
            // Decodificar o "Value" dos parametros
            if (parametros == null)
                parametros = string.Empty;

            // Splitting into at most two parts keeps any later colons in the value, so
            // "Subject:Re: hello" sets Subject to "Re: hello".
            string[] parItens = parametros.Split(new char[] { ':' }, 2);
            if (parItens.Length == 2)
            {
                this.SetProperty(parItens[0], parItens[1]);
            }
            else if ((parItens.Length == 1) && (parItens[0].ToUpper().Trim() == "Send".ToUpper()))
            {
                // This branch is reached only by text without a colon that equals Send after
                // trimming and ignoring case. Any other text without a colon does nothing.
                this.Send();
            }
            
            return string.Empty;
        }

        private void SetProperty(string propertyName, string value)
        {
            // The lookup is case-sensitive and covers public properties of the runtime type,
            // including inherited control properties. An unknown name is ignored without any
            // message.
            PropertyInfo pInfoProperty = this.GetType().GetProperty(propertyName);
            if (pInfoProperty != null)
            {
                try
                {
                    // The text is converted to the property's type, so "AsHTML:true" sets a bool.
                    // "AsHTML:yes" cannot be converted, so it shows the error box instead of
                    // throwing.
                    pInfoProperty.SetValue(this, Convert.ChangeType(value, pInfoProperty.PropertyType), null);
                }
                catch (System.Exception)
                {
                    MessageBox.Show(string.Format("Erro ao configurar a propriedade [{0}], para [{1}] do tipo [{2}]", propertyName, value, pInfoProperty.PropertyType.Name), "Ex Controls", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}

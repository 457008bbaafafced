/*
 * Builds a UTF-8 message with an HTML body and a plain-text alternative view, and sends it through
 * an SmtpClient whose settings come from system.net/mailSettings.
 */
using System.Net.Mail;
using System.Configuration;
using System.IO;
using System.Net.Configuration;
using System.Text;

namespace BELTETRA.Message
{
    /// <summary>
    /// 发邮件:经配置(system.net/mailSettings)中的邮件服务器发出,
    /// 配置为投递目录(SpecifiedPickupDirectory)时写入该目录
    /// </summary>
    public static class SendMail
    {
        /// <summary>
        /// 发一封邮件(发件人取配置中的from)
        /// </summary>
        /// <param name="mailTo">收件人</param>
        /// <param name="body">正文(HTML)</param>
        /// <param name="subject">主题</param>
        /// <param name="textBody">纯文本正文</param>
        public static void SendMailnew(string mailTo, string body, string subject, string textBody)
        {
            // The parameterless constructor takes host, port, sender and delivery method from
            // configuration.
            SmtpClient client = new SmtpClient();
            SmtpSection smtp = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
            // In pickup-directory mode the directory is created first, so writing the message file
            // does not fail because the folder is missing.
            if (smtp != null && smtp.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
            {
                client.DeliveryMethod = smtp.DeliveryMethod;
                client.PickupDirectoryLocation = smtp.SpecifiedPickupDirectory.PickupDirectoryLocation;
                Directory.CreateDirectory(client.PickupDirectoryLocation);
            }
            using (MailMessage message = new MailMessage())
            {
                // MailAddressCollection.Add accepts several addresses separated by commas.
                message.To.Add(mailTo);
                message.Subject = subject;
                message.SubjectEncoding = Encoding.UTF8;
                message.Body = body;
                message.BodyEncoding = Encoding.UTF8;
                message.IsBodyHtml = true;
                // textBody goes in as a text/plain alternative, so mail clients that do not show
                // HTML can still display it.
                message.AlternateViews.Add(AlternateView.CreateAlternateViewFromString(textBody, Encoding.UTF8, "text/plain"));
                client.Send(message);
            }
        }
    }
}

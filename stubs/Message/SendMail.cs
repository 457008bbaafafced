// STAND-IN for the mail server. The services send mail (e.g. the quota alert of the online
// booking) through BELTETRA.Message.SendMail, whose mail server is outside this project. This
// stand-in sends nothing: it writes each message as a text file into a folder, the appSetting
// "SendMail.Folder" (|DataDirectory| may be used), by default the folder "mail" under |DataDirectory|.
using System;
using System.Configuration;
using System.IO;
using System.Text;

namespace BELTETRA.Message
{
    /// <summary>
    /// 发邮件(替身:邮件写入文件夹)
    /// </summary>
    public static class SendMail
    {
        /// <summary>
        /// 发一封邮件
        /// </summary>
        /// <param name="mailTo">收件人</param>
        /// <param name="body">正文</param>
        /// <param name="subject">主题</param>
        /// <param name="textBody">纯文本正文</param>
        public static void SendMailnew(string mailTo, string body, string subject, string textBody)
        {
            string dataDirectory = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            string folder = ConfigurationManager.AppSettings["SendMail.Folder"] ?? "|DataDirectory|mail";
            folder = folder.Replace("|DataDirectory|", dataDirectory.TrimEnd('/', '\\') + "/");
            Directory.CreateDirectory(folder);
            var text = new StringBuilder();
            text.AppendLine("To: " + mailTo);
            text.AppendLine("Subject: " + subject);
            text.AppendLine("Date: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            text.AppendLine();
            text.AppendLine(body);
            if (textBody != body)
            {
                text.AppendLine();
                text.AppendLine(textBody);
            }
            string file = Path.Combine(folder, DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(file, text.ToString(), Encoding.UTF8);
        }
    }
}

// Stand-in for the EASendMail SMTP component: delivers each message through System.Net.Mail
// into a pickup folder (MailPickupFolder setting, default "Mail" beside the program), one
// .eml file a message.
using System;
using System.Configuration;
using System.IO;
using System.Net.Mail;

namespace EASendMail
{
    public class SmtpClient
    {
        public void SendMail(MailMessage Message)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["MailPickupFolder"] ?? "Mail");
            Directory.CreateDirectory(folder);
            using (System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient())
            {
                client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                client.PickupDirectoryLocation = folder;
                client.Send(Message);
            }
        }
    }
}

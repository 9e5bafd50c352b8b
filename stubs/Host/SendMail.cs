// Stand-in for the ERP host's mail helper: sends the HTML body that the caller saved as
// Temp\temp.html beside the program, with the attachments, through the SMTP component.
using System;
using System.Collections;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;

namespace FeroxCore.Classes
{
    public static class SendMail
    {
        public static void SendEMail(EASendMail.SmtpClient oSmtp, string MailFrom, string Subject, string MailTo, string MailCC, ArrayList Attachments, out string Result)
        {
            Result = string.Empty;
            try
            {
                using (MailMessage message = new MailMessage(MailFrom, MailTo))
                {
                    if (MailCC != "")
                    {
                        message.CC.Add(MailCC);
                    }
                    message.Subject = Subject;
                    message.IsBodyHtml = true;
                    message.Body = File.ReadAllText(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Temp", "temp.html"));
                    foreach (string path in Attachments)
                    {
                        message.Attachments.Add(new Attachment(path));
                    }
                    oSmtp.SendMail(message);
                    // Mono's MailMessage.Dispose leaves the attachment files open.
                    message.Attachments.Dispose();
                }
            }
            catch (Exception ex)
            {
                Result = ex.Message;
            }
        }
    }
}

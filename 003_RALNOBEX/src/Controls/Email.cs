/*
 * Sends mail through System.Net.Mail with the EZInstance mail settings. Send checks the host and
 * the address list, appends the optional signature, builds one SmtpClient and hands it to SendOne,
 * either once for all recipients or once for each recipient. SendOne builds, sends and disposes
 * one MailMessage per call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Mail;
using RALNOBEX.Invoices;

namespace RALNOBEX.Controls
{
    /// <summary>
    /// Sends an invoice's mail through the SMTP server of the mail settings (EZInstance.EZMail*).
    /// </summary>
    public class Email
    {
        public Email()
        {
        }

        /// <summary>
        /// Sends subject, body and files to the addresses (separated by ';' or ','). With
        /// EZMailOneByOne each address gets its own message, otherwise one message goes to all.
        /// Returns false when the server or the addresses are missing; a send failure throws.
        /// </summary>
        public bool Send(string mailAddresses, string mailSubject, string mailBody, List<AttachedFile> attachedFiles, bool withSignature)
        {
            // No host or no address string means nothing is sent and false is returned, before any
            // client is created.
            if (string.IsNullOrEmpty(EZInstance.EZMailHost) || string.IsNullOrEmpty(mailAddresses)) return false;

            string body = (withSignature && !string.IsNullOrEmpty(EZInstance.EZMailSenderSignature))
                ? mailBody + Environment.NewLine + EZInstance.EZMailSenderSignature : mailBody;
            List<string> addresses = new List<string>();
            foreach (string address in mailAddresses.Replace(';', ',').Split(','))
            {
                if (address.Trim() != string.Empty) addresses.Add(address.Trim());
            }
            if (addresses.Count == 0) return false;

            using (SmtpClient client = new SmtpClient(EZInstance.EZMailHost, EZInstance.EZMailPort))
            {
                client.EnableSsl = EZInstance.EZMailEnableSSL;
                client.UseDefaultCredentials = EZInstance.EZMailUseDefaultCredentials;
                // Explicit credentials, the sender address and password, are set only when default
                // credentials are off.
                if (!EZInstance.EZMailUseDefaultCredentials)
                {
                    client.Credentials = new NetworkCredential(EZInstance.EZMailSenderAddress, EZInstance.EZMailSenderPassword);
                }
                if (EZInstance.EZMailOneByOne)
                {
                    // A failure on one recipient throws out of the loop, so later recipients get
                    // nothing while earlier ones were already sent.
                    foreach (string address in addresses)
                    {
                        SendOne(client, new List<string> { address }, mailSubject, body, attachedFiles);
                    }
                }
                else
                {
                    SendOne(client, addresses, mailSubject, body, attachedFiles);
                }
            }
            return true;
        }

        private void SendOne(SmtpClient client, List<string> addresses, string mailSubject, string body, List<AttachedFile> attachedFiles)
        {
            using (MailMessage message = new MailMessage())
            {
                message.From = new MailAddress(EZInstance.EZMailSenderAddress, EZInstance.EZMailSenderName);
                foreach (string address in addresses) message.To.Add(address);
                message.Subject = mailSubject;
                message.Body = body;
                if (attachedFiles != null)
                {
                    foreach (AttachedFile file in attachedFiles)
                    {
                        // Each attachment reads its bytes from a MemoryStream; disposing the
                        // message after sending disposes the attachments too.
                        message.Attachments.Add(new Attachment(new MemoryStream(file.FileData), file.FileName));
                    }
                }
                client.Send(message);
            }
        }
    }
}

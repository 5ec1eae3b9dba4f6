/*
 * Sends one email per message produced by a task, using mail settings and a task definition that
 * are both read from files in the config folder. Execution checks the license and loads the two
 * files. SendMails then opens one connection, walks the messages, validates recipients, builds an
 * HTML body with inline images, HTML fragments and attachments, optionally paces sending per
 * minute, and sends. Connection, recipient and send failures go to LastError and the log, and the
 * loop carries on to later messages. A reconnect flag, set after a failed send that left the
 * connection closed, makes the next message reconnect first.
 */
using MimeKit;
using MimeKit.Utils;
using TorveRo.Base.Domain.Plugins;
using TorveRo.Base.Infra.Helpers.EmailUtils;
using TorveRo.Base.Tasking;
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Mail;
using System.Threading;

namespace TorveRo.Base.Domain.Commands
{
    public class SendMail : BaseCommand<SendMailReturn, SendMailArgs>
    {
        public override string CommandId => "sendmail";
        public override string Name => "Send Email";
        public override string Group => "Messaging";
        public override string FullHelp => "Send email based on a task";
        public override bool NeedsServer => true;
        public override char[] SecondaryIds => new char[] { 'e' };

        protected override SendMailReturn DoExecute(SendMailArgs args)
        {
            // When the license rejects this command, the error is stored in LastError and the
            // method returns null without reading any file.
            if (!Runtime.MyLicense.IsCommandValid(this))
            {
                this.LastError = new Exception("Insufficient licese level!");
                return default;
            }

            // Both file names are relative to the config folder; the mail file is read back as the
            // ConfigMailArgs that the configmail command writes.
            var mailConfigFileName = Path.Combine(Runtime.Locale.ConfigFolder, args.ConfigFile);
            var mailConfig = Runtime.FileUtils.ReadFromFile<ConfigMailArgs>(mailConfigFileName);

            var taskFile = Path.Combine(Runtime.Locale.ConfigFolder, args.TaskFile);
            var taskConfig = Runtime.FileUtils.ReadFromFile<AddTaskArgs>(taskFile);

            this.SendMails(mailConfig, taskConfig, args.StartAt);

            return new SendMailReturn();
        }

        private void SendMails(ConfigMailArgs mailConfig, AddTaskArgs taskConfig, int startAt)
        {
            // The task builds the message list. When there are no messages, the log shows the
            // task's condition expression and no connection is opened.
            var task = new Task(Runtime, taskConfig);
            var messages = task.GetMessages();
            if (messages == null || messages.Count == 0)
            {
                Runtime.Log.Info($"No messages to send. Condition : {taskConfig.CheckConditionExpression}");
                return;
            }

            int count = 0;
            int totalMessages = messages.Count;
            using var mail = new EmailServer(mailConfig, Runtime);
            // Connect returns its failure instead of throwing. A failed first connection is stored
            // in LastError and nothing is sent.
            var ex = mail.Connect();
            if (ex != null)
            {
                LastError = ex;
                return;
            }

            Runtime.Log.Debug($"Connected to mail server: {mailConfig.Host}");
            bool reconnect = false;
            int sentInCurrentMinute = 0;
            Stopwatch sw = new Stopwatch();
            // The stopwatch runs only when a per-minute limit is set, and it times the current
            // one-minute window.
            if (mailConfig.QtdPerMinute > 0)
            {
                Runtime.Log.Info($"Managing emails per minute!");
                sw.Start();
            }

            foreach (var message in messages)
            {
                count++;
                // count is 1-based, so StartAt 0 or 1 sends everything and StartAt 3 skips
                // messages 1 and 2. Skipped messages still count in the "n/total" log text.
                if (count < startAt)
                {
                    Runtime.Log.Info($"StartAt {startAt}. Skiping {count}!");
                    continue;
                }

                // If reconnecting fails, the error is stored and the flag is cleared, and the
                // current message still goes on to the send attempt.
                if (reconnect)
                {
                    Runtime.Log.Info("Reconnecting to Mail Service");
                    mail.Disconnect();
                    ex = mail.Connect();
                    if (ex != null)
                    {
                        this.LastError = new Exception("Error Reconnecting to SMTP. " + ex.Message);
                        reconnect = false;
                    }
                }

                var mailMessage = new MimeMessage();
                // The sender setting is used as both the display name and the address.
                mailMessage.From.Add(new MailboxAddress(mailConfig.Sender, mailConfig.Sender));

                bool errorFound = false;
                string[] destinations;
                if (string.IsNullOrEmpty(message.To))
                {
                    destinations = new string[0];
                }
                else
                {
                    destinations = message.To.Split(new char[] { ',', ';' });
                }

                string addedDestinations = "";
                foreach (var destination in destinations)
                {
                    var mailTo = destination.Trim().Replace("\r", "").Replace("\n", "");
                    bool destinationOk = true;
                    try
                    {
                        MailAddress parsedAddress = new MailAddress(mailTo);
                        mailTo = parsedAddress.Address;
                    }
                    catch
                    {
                        destinationOk = false;
                    }

                    // wasError tracks this one recipient, while errorFound covers the whole
                    // message. A single bad recipient means the message is not sent at all, and
                    // LastError keeps only the latest such problem.
                    bool wasError = false;
                    if (!destinationOk)
                    {
                        wasError = true;
                        errorFound = true;
                        string err = "Error checking destination. ";
                        LastError = new Exception($"{err}to: {mailTo}");
                        Runtime.Log.Info($"{err} = {mailTo}");
                    }
                    else
                    {
                        try
                        {
                            mailMessage.To.Add(new MailboxAddress(mailTo, mailTo));
                        }
                        catch (Exception addError)
                        {
                            wasError = true;
                            string err = $"Error adding destination: '{mailTo}'";
                            string errorDetail = $"Error Message: {addError.Message}";

                            LastError = new Exception($"{err}. {errorDetail}");
                            Runtime.Log.Info(err);
                            Runtime.Log.Info(errorDetail);
                            errorFound = true;
                        }
                    }

                    if (!wasError)
                    {
                        addedDestinations += $"{destination} ";
                    }
                }

                if (!errorFound)
                {
                    mailMessage.Subject = message.Subject;
                    var builder = new BodyBuilder { HtmlBody = message.MessageBody };

                    // Each task file is handled by its extension. A .png becomes a linked resource
                    // with a fresh content id, referenced by an img tag appended to the body. An
                    // .html file is read and appended to the body. Any other file is attached.
                    if (message.TaskFile?.Count > 0)
                    {
                        foreach (var file in message.TaskFile)
                        {
                            if (file.FullName.EndsWith(".png"))
                            {
                                var inline = builder.LinkedResources.Add(file.FullName);
                                inline.ContentId = MimeUtils.GenerateMessageId();
                                builder.HtmlBody += $"<img src=\"cid:{inline.ContentId}\">";
                            }
                            else if (file.FullName.EndsWith(".html"))
                            {
                                string bodyContent = Runtime.FileUtils.ReadFromFile(file.FullName);
                                builder.HtmlBody += bodyContent;
                            }
                            else
                            {
                                builder.Attachments.Add(file.FullName);
                            }
                        }

                    }

                    mailMessage.Body = builder.ToMessageBody();

                    // A full minute of elapsed time starts a new window; otherwise sending waits
                    // only once the count for the current window reaches the limit.
                    if (mailConfig.QtdPerMinute > 0)
                    {
                        //I have a limit per minute
                        //Some mail services limit the # of emails per minute
                        double milisecondsToFinishThisMinute = TimeSpan.FromMinutes(1).TotalMilliseconds - sw.Elapsed.TotalMilliseconds;
                        // Once the minute has passed, a new window starts with its count at zero.
                        if (milisecondsToFinishThisMinute <= 0) { sw.Restart(); sentInCurrentMinute = 0; }
                        // Example with a limit of 50: after 50 sends in 40 s, 20000 ms remain, the
                        // 20% margin raises this to 24000 ms, the thread sleeps about 24 seconds,
                        // and a fresh window starts at zero.
                        if (sentInCurrentMinute >= mailConfig.QtdPerMinute && milisecondsToFinishThisMinute > 0)
                        {
                            //Add a margin of security
                            milisecondsToFinishThisMinute = milisecondsToFinishThisMinute + (milisecondsToFinishThisMinute * 0.20);
                            Runtime.Log.Info($"Sleeping for {TimeSpan.FromMilliseconds(milisecondsToFinishThisMinute).TotalSeconds:0} seconds to wait sending next email.");
                            Thread.Sleep(Convert.ToInt32(milisecondsToFinishThisMinute));
                            sw.Restart();
                            sentInCurrentMinute = 0;
                        }
                    }

                    // The log line shows the position, the message's own log text and the
                    // recipient entries exactly as split, before any cleanup.
                    string messageLog = $"Message {count}/{totalMessages} {message.GetMessageLog()}&To={String.Join(',', destinations)}";
                    try
                    {
                        // Only a successful send counts toward the per-minute limit. A failure is
                        // logged, and the reconnect flag is set when the connection is no longer
                        // open.
                        mail.Send(mailMessage);
                        sentInCurrentMinute++;
                        Runtime.Log.Info(messageLog + " sent");
                    }
                    catch (Exception e)
                    {
                        if (!mail.IsConnected)
                        {
                            reconnect = true;
                        }
                        Runtime.Log.Info(messageLog + " ERROR=" + e.Message);
                    }

                }
            }

            // The explicit disconnect runs once the loop ends; the using declaration then disposes
            // the server object when the method exits.
            mail.Disconnect();
        }
    }

    public class SendMailArgs : Arguments
    {
        /// <summary>
        /// Names a file under the config folder, such as one written by the configmail command.
        /// </summary>
        [Name("Mail config file", "Name of the email configuration. This name will be used as a file in the 'config' folder", FieldLayout.FilePath, FieldContentType.Default)]
        [ExtraInfo(typeof(ConfigMailArgs))]
        public string ConfigFile { get; set; }

        [Name("Task file", "Task Name.This name will be used a file name under 'config' folder", FieldLayout.FilePath, FieldContentType.Default)]
        [ExtraInfo(typeof(AddTaskArgs))]
        public string TaskFile { get; set; }

        /// <summary>
        /// SendMails compares this with a 1-based message counter, so it skips whole messages, not
        /// single recipients.
        /// </summary>
        [Name("Start At", "Index in 'To' list to start sending.Useful and a Task crashes during an execution.Defaul 0 (zero)", FieldLayout.Default, FieldContentType.Default)]
        public int StartAt { get; set; }
    }

    public class SendMailReturn : Return
    {
    }
}

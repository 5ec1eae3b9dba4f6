/*
 * Sends a task's messages through a real aiosmtpd process on a free loopback port and reads them
 * back from its maildir. The messages come from TaskTests' loop task run against the engine.
 * EmailServer connects and sends one MIME message for each of them. The second test checks that a
 * closed port gives a SocketException from Connect, and that -sendmail stops at its licence
 * message.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using MailKit.Net.Smtp;
using MimeKit;
using TorveRo.Base.Domain.Commands;
using TorveRo.Base.Infra.Helpers.EmailUtils;
using static TorveRo.Base.Domain.Commands.ConfigMailArgs;

namespace TorveRo.Base.Tests.Tasks;

/// <summary>
/// Mail through a real SMTP server (Debian's python3-aiosmtpd, a maildir). The sendmail command
/// checks the licence itself (refused without a key), so its steps are called here: the task's
/// messages, then EmailServer connecting and sending.
/// </summary>
public class MailTests
{
    [Fact]
    public async Task Sendmail_task_messages_reach_the_smtp_server()
    {
        // The SMTP server is disposed last, after the engine and the mail client.
        using var smtp = Smtp.Start();
        await using var engine = await TaskTests.Engine.StartAsync();
        // GetMessages evaluates the task and gives one message per loop value.
        var messages = new Tasking.Task(engine.Runtime, TaskTests.LoopTask()).GetMessages();

        using (var mail = new EmailServer(smtp.Config, engine.Runtime))
        {
            // Connect returns the failure as an exception rather than throwing it; null means
            // connected.
            Assert.Null(mail.Connect());
            foreach (var message in messages)
            {
                var mime = new MimeMessage(new[] { MailboxAddress.Parse(smtp.Config.Sender) }, new[] { MailboxAddress.Parse(message.To) }, message.Subject, new TextPart("html") { Text = message.MessageBody });
                mail.Send(mime);
            }
        }

        // The Mailbox handler stores each mail as a file under "new". File order isn't fixed, so
        // the mails are sorted by subject.
        var received = Directory.GetFiles(Path.Combine(smtp.MailDir, "new")).Select(f => MimeMessage.Load(f)).OrderBy(m => m.Subject).ToList();
        Assert.Equal(new[] { "Garvovex Ltd 2027: Apples", "Garvovex Ltd 2027: Pears" }, received.Select(m => m.Subject));
        // Every mail goes to the single evaluated address, and its html body starts with "Amount
        // ".
        Assert.All(received, m => Assert.Equal(("ann@example.test", "Amount "), (m.To.Mailboxes.Single().Address, m.HtmlBody[..7])));
    }

    [Fact]
    public void An_unreachable_server_is_reported_and_sendmail_keeps_its_own_licence_check()
    {
        using var scope = Torvero.NewScope();
        // FreePort hands back a port that was just released, with nothing listening on it.
        var closed = new ConfigMailArgs { Host = "127.0.0.1", Port = Smtp.FreePort(), Sender = "torvero@example.test" };
        using (var mail = new EmailServer(closed, scope.Runtime()))
            Assert.IsType<SocketException>(mail.Connect());

        // SendMail's recipient check (bad address reported) lies behind this check: no key, no test of it.
        Assert.Equal("Insufficient licese level!", scope.Run("-sendmail", "mail.json", "task.json").LastErrorMessage);
    }

    /// <summary>aiosmtpd on a free loopback port, storing what it receives in a maildir.</summary>
    private sealed class Smtp : IDisposable
    {
        private Process _process = null!;
        /// <summary>
        /// The maildir sits inside its own temp folder, so Dispose can delete that whole folder.
        /// </summary>
        public string MailDir { get; } = Path.Combine(Directory.CreateTempSubdirectory("smtp-test").FullName, "maildir");
        public ConfigMailArgs Config { get; private set; } = null!;

        public static int FreePort()
        {
            // Port 0 lets the system pick a free port; stopping the listener releases it for the
            // caller.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static Smtp Start()
        {
            var smtp = new Smtp();
            var port = FreePort();
            smtp.Config = new ConfigMailArgs { Host = "127.0.0.1", Port = port, Sender = "torvero@example.test", SecurityType = SecurityTypeEnum.None, AuthenticationMethod = AuthMethodEnum.None };
            // aiosmtpd listens on the chosen port and stores what it receives in MailDir through
            // its Mailbox handler.
            smtp._process = Process.Start("/usr/bin/python3", new[] { "-m", "aiosmtpd", "-n", "-l", $"127.0.0.1:{port}", "-c", "aiosmtpd.handlers.Mailbox", smtp.MailDir })!;
            // Tries a TCP connect every 100 ms. While tries < 100 and the process is alive, a
            // SocketException is swallowed. At tries = 100, or once the process has exited, the
            // filter no longer matches and the exception escapes, so startup waits about 10 s at
            // most.
            for (var tries = 0; ; tries++)
            {
                try
                {
                    using var client = new TcpClient("127.0.0.1", port);
                    return smtp;
                }
                catch (SocketException) when (tries < 100 && !smtp._process.HasExited)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public void Dispose()
        {
            // The process is killed and awaited before its maildir folder is deleted.
            _process.Kill();
            _process.WaitForExit();
            _process.Dispose();
            Directory.Delete(Path.GetDirectoryName(MailDir)!, true);
        }
    }
}

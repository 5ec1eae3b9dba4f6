using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;
using TorveRo.Base.Domain;
using TorveRo.Base.Domain.Commands;

namespace TorveRo.Base.Infra.Helpers.EmailUtils;

/// <summary>
/// The SMTP server of a mail config (MailKit), with its security type and login.
/// </summary>
public sealed class EmailServer : IDisposable
{
    private readonly ConfigMailArgs _config;
    private readonly RuntimeParams _runtime;
    private readonly SmtpClient _client = new();

    public EmailServer(ConfigMailArgs config, RuntimeParams runtime)
    {
        _config = config;
        _runtime = runtime;
    }

    public bool IsConnected => _client.IsConnected;

    /// <summary>
    /// Connects and logs in; returns the error instead of throwing it, or null.
    /// </summary>
    public Exception? Connect()
    {
        try
        {
            // Any security type not listed, including none, connects without TLS.
            var security = _config.SecurityType switch
            {
                ConfigMailArgs.SecurityTypeEnum.Auto => SecureSocketOptions.Auto,
                ConfigMailArgs.SecurityTypeEnum.SSL => SecureSocketOptions.SslOnConnect,
                ConfigMailArgs.SecurityTypeEnum.StartTLS => SecureSocketOptions.StartTls,
                _ => SecureSocketOptions.None
            };
            _client.Connect(_config.Host, _config.Port, security);

            // Credentials are sent only for the Login method. Other methods connect without
            // authenticating.
            if (_config.AuthenticationMethod == ConfigMailArgs.AuthMethodEnum.Login)
                _client.Authenticate(_config.Login, _config.Password);

            return null;
        }
        catch (Exception ex)
        {
            _runtime.Log.Error($"Error connecting to mail server {_config.Host}:{_config.Port} - {ex.Message}");
            return ex;
        }
    }

    public void Disconnect()
    {
        if (_client.IsConnected)
            _client.Disconnect(true);
    }

    public void Send(MimeMessage message) => _client.Send(message);

    /// <summary>
    /// A failing disconnect is ignored so the client is always disposed.
    /// </summary>
    public void Dispose()
    {
        try
        {
            Disconnect();
        }
        catch (Exception)
        {
        }

        _client.Dispose();
    }
}

/*
 * Connection settings for a translation memory server: address, port, SSL flag, authentication
 * kind, credentials, prompt flag and status text, persisted through IBaseSetup; GetUri yields the
 * address as a Uri.
 */
using System;
using DrameLio.Data;

namespace DrameLio.Contracts
{
    public interface ISDLServerInfo : IBaseSetup
    {
        String Address { get; set; }
        int Port { get; set; }
        bool RequiredSSL { get; set; }
        PEServerAuthentication Authentication { get; set; }
        String User { get; set; }
        String Password { get; set; }
        bool PromptAgain { get; set; }
        String Status { get; set; }

        Uri GetUri();
    }
}

// Stands in for the app's two servers, which can't be had here: the chat server (TCP, MessagePack packets,
// RSA login then AES) and the HTTP web API (accounts, contacts, groups, schools, announcements, files).
// Both listen on 127.0.0.1 only and share one in-memory store, so a user registered over HTTP logs in
// over TCP. The chat server's private RSA key is server-key.pem; clients get the public part in the
// ClientConfig JSON (the app's connection.data). SMS codes are printed on this console (the stand-in phone).
// Start: dotnet run --project stubs/Server -- <chat port> <web port> [file to write the ClientConfig JSON to]
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using Bellanex.ChatClient;
using Chat.Common;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace Bellanex.Server
{
    public class ServerHost : IDisposable
    {
        public Store Store { get; } = new Store();
        public int ChatPort => _chat.Port;
        public string BaseUrl => Store.BaseUrl;

        /// <summary>The ClientConfig JSON (connection.data) that points a client at this server.</summary>
        public string ClientConfigJson { get; private set; }

        private ChatListener _chat;
        private RSA _rsa;
        private int _chatPortWhileStopped;
        private WebApplication _web;

        /// <summary>Starts both listeners; port 0 picks a free port.</summary>
        public static ServerHost Start(int chatPort, int webPort)
        {
            RuntimeHelpers.RunClassConstructor(typeof(MsgPackInit).TypeHandle); // registers the resolvers once
            var rsa = RSA.Create();
            rsa.ImportFromPem(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "server-key.pem")));
            var host = new ServerHost {_rsa = rsa};
            host._chat = new ChatListener(host.Store, rsa, chatPort);
            host._chat.Start();

            var builder = WebApplication.CreateBuilder();
            builder.Logging.ClearProviders();
            builder.WebHost.UseUrls($"http://127.0.0.1:{webPort}");
            host._web = builder.Build();
            new WebApi(host._web, host.Store);
            host._web.StartAsync().Wait();
            host.Store.BaseUrl = host._web.Urls.First();

            var cfg = new ClientConfig {PreferredServer = {"127.0.0.1"}, Port = host.ChatPort, RSAKeyVersion = 1, PublicKeyParam = rsa.ExportParameters(false)};
            host.ClientConfigJson = JsonConvert.SerializeObject(cfg);
            return host;
        }

        /// <summary>Stops the chat server: every connection drops.</summary>
        public void StopChat()
        {
            _chatPortWhileStopped = ChatPort;
            _chat.Stop();
        }

        /// <summary>Starts the stopped chat server again on its port, with the same data.</summary>
        public void StartChat()
        {
            _chat = new ChatListener(Store, _rsa, _chatPortWhileStopped);
            _chat.Start();
        }

        public void Dispose()
        {
            _chat.Stop();
            _web.StopAsync().Wait();
        }

        public static void Main(string[] args)
        {
            using var host = Start(int.Parse(args[0]), int.Parse(args[1]));
            if (args.Length > 2) File.WriteAllText(args[2], host.ClientConfigJson);
            Console.WriteLine($"chat server on 127.0.0.1:{host.ChatPort}, web API on {host.BaseUrl}");
            host._web.WaitForShutdown();
        }
    }
}

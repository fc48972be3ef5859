using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellanex.ChatClient;
using Bellanex.Interfaces;
using Bellanex.Server;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Core.Tests
{
    /// <summary>
    /// One server stand-in per test run, on free ports, with the core's data under a temporary HOME
    /// (MyDocuments is $HOME/Documents on Linux and must exist).
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public readonly ServerHost Server;
        public readonly ClientConfig Config;

        public ServerFixture()
        {
            var home = Path.Combine(Path.GetTempPath(), "bellanex-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(home, "Documents"));
            Environment.SetEnvironmentVariable("HOME", home);
            Server = ServerHost.Start(0, 0);
            WebApis.RedirectHost(Server.BaseUrl);
            Config = ClientConfig.LoadFromString(Server.ClientConfigJson);
        }

        public void Dispose() => Server.Dispose();
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }

    [Collection("server")]
    public abstract class ServerTests : IDisposable
    {
        private static int _lastMobile;
        protected readonly ServerFixture F;
        private readonly List<ViewModelClient> _clients = new List<ViewModelClient>();

        protected ServerTests(ServerFixture fixture) => F = fixture;

        protected Store Store => F.Server.Store;

        /// <summary>Asks for a captcha as the app's screens do and reads its code off the server.</summary>
        protected async Task<string> NewCaptcha()
        {
            var before = Store.Captchas.Keys.ToList();
            await WebApis.GetCaptcha();
            lock (Store) return Store.Captchas.First(x => !before.Contains(x.Key)).Value;
        }

        protected string ReadSms(string mobile)
        {
            lock (Store) return Store.SmsCodes[mobile];
        }

        /// <summary>Registers a new account as the app's register screen does; returns its mobile number.</summary>
        protected async Task<string> Register(string name, string password = "pass1234")
        {
            var mobile = "1380000" + Interlocked.Increment(ref _lastMobile).ToString("D4");
            await WebApis.AccountSendRegisterSMS(await NewCaptcha(), mobile);
            await WebApis.AccountRegister(name, ReadSms(mobile), mobile, password);
            return mobile;
        }

        /// <summary>Logs in as the app's login screen does (Connect, then SaveLogin).</summary>
        protected ViewModelClient Login(string mobile, string password = "pass1234")
        {
            var vm = NewClient();
            vm.Connect(F.Config, mobile, password);
            vm.SaveLogin(mobile, password, vm.Uid, "");
            return vm;
        }

        protected ViewModelClient NewClient()
        {
            var vm = new ViewModelClient(new ChatClient(new ClientDeviceInfo()));
            _clients.Add(vm);
            return vm;
        }

        protected static void Until(Func<bool> condition, int ms = 5000)
        {
            for (var waited = 0; !condition(); waited += 50)
            {
                if (waited > ms) throw new TimeoutException("condition not met in time");
                Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            foreach (var vm in _clients)
                try { vm.Disconnect(); }
                catch (Exception) { }
        }
    }
}

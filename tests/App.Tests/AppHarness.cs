// The harness the app's job tests drive it through: for one test, the server stand-in on free ports and the
// app started by the host (stubs/AndroidHost) in this process, with a fresh data folder.
//
//   using var app = new AppHarness();      // server and app started; app.Screen is the first screen
//   new AppHarness("Asia/Shanghai")        // the same on a phone whose clock keeps that time zone (until Dispose)
//   app.Do("tap positive");                // one host command (see stubs/AndroidHost/Host.cs); returns the screen
//   app.Until("activity AccountLogin");    // polls `screen` until it shows the text (10 s), else fails showing it
//   app.Do($"tap ReloadableTable {app.RowOf("Bob")}");   // the list row showing a text
//   var mobile = app.NewAccount("张三");    // an account registered through the web API (password AppHarness.Password)
//   app.StartLoggedIn(mobile);             // first start, permissions allowed, logged in: on the Dashboard
//   app.Server.Store                       // the server's data (captchas, SMS codes, users, groups, schools ...)
//   var bob = app.LogInElsewhere(mobile);  // another user on another phone: a core client (ViewModelClient), logged in
//                                          (after StartLoggedIn: the app registers its MessagePack resolvers at its start)
//
// The app is static (one Android runtime, GlobalConfig, WebApis), so the tests of App.Tests run one at a time.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Bellanex.AndroidHost;
using Bellanex.ChatClient;
using Bellanex.Interfaces;
using Bellanex.Server;
using MessagePack.Resolvers;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace App.Tests
{
    public sealed class AppHarness : IDisposable
    {
        public const string Password = "pass1234";
        private static int _lastMobile;
        private readonly string _data = Path.Combine(Path.GetTempPath(), "bellanex-app-" + Guid.NewGuid().ToString("N"));
        private readonly List<ViewModelClient> _others = new List<ViewModelClient>();
        private readonly string _machineTimeZone = Environment.GetEnvironmentVariable("TZ");

        public ServerHost Server { get; }
        public Host Host { get; }

        /// <summary>The screen after the last command.</summary>
        public string Screen { get; private set; }

        public AppHarness(string timeZone = null)
        {
            if (timeZone != null)
            {
                Environment.SetEnvironmentVariable("TZ", timeZone);
                TimeZoneInfo.ClearCachedData();
            }
            Server = ServerHost.Start(0, 0);
            // The app reads Documents/connection.data before its bundled asset: it points it at this server.
            Directory.CreateDirectory(Path.Combine(_data, "Documents"));
            File.WriteAllText(Path.Combine(_data, "Documents", "connection.data"), Server.ClientConfigJson);
            // As in a new process, MessagePack takes the resolvers the app registers at its start (InitClient).
            typeof(CompositeResolver).GetField("isFreezed", BindingFlags.NonPublic | BindingFlags.Static)?.SetValue(null, false);
            Host = Host.Start(Server.BaseUrl, _data);
            Screen = Host.Screen();
        }

        public string Do(string command) => Screen = Host.Execute(command);

        /// <summary>The last screen, then new ones, until one shows the text.</summary>
        public string Until(string text, int ms = 10000)
        {
            for (var waited = 0; !Screen.Contains(text); waited += 100)
            {
                Assert.True(waited < ms, $"\"{text}\" not shown; the screen:\n{Screen}\ncrashes:\n{string.Join("\n", AndroidRuntime.Errors)}");
                Thread.Sleep(100);
                Do("screen");
            }
            return Screen;
        }

        /// <summary>The number of the first list row on the screen that shows the text (-1: none).</summary>
        public int RowOf(string text)
        {
            var row = Screen.Split('\n').Select(x => x.Trim()).FirstOrDefault(x => x.StartsWith("row ") && x.Contains(text));
            return row == null ? -1 : int.Parse(row.Substring(4, row.IndexOf(':') - 4));
        }

        public string Sms(string mobile)
        {
            lock (Server.Store) return Server.Store.SmsCodes[mobile];
        }

        /// <summary>The code of the captcha the server made last (this process asks for its captchas under one id).</summary>
        public string Captcha()
        {
            lock (Server.Store) return Server.Store.Captchas.Values.Single();
        }

        /// <summary>A PNG's header (signature, then the IHDR chunk with the size): all a bitmap here reads.</summary>
        public static byte[] Png(byte width, byte height) => new byte[] {0x89, (byte) 'P', (byte) 'N', (byte) 'G', 13, 10, 26, 10,
            0, 0, 0, 13, (byte) 'I', (byte) 'H', (byte) 'D', (byte) 'R', 0, 0, 0, width, 0, 0, 0, height, 8, 2, 0, 0, 0, 0, 0, 0, 0};

        public static string NewMobile() => "1390000" + Interlocked.Increment(ref _lastMobile).ToString("D4");

        /// <summary>Registers an account through the web API, as the register screen does; returns its mobile number.</summary>
        public string NewAccount(string name)
        {
            var mobile = NewMobile();
            WebApis.GetCaptcha().Wait();
            WebApis.AccountSendRegisterSMS(Captcha(), mobile).Wait();
            WebApis.AccountRegister(name, Sms(mobile), mobile, Password).Wait();
            return mobile;
        }

        /// <summary>The first start with the permissions allowed: the login screen.</summary>
        public string FirstStart()
        {
            Until("dialog: ");
            Do("tap positive");
            Do("allow");
            return Until("activity AccountLogin");
        }

        public string StartLoggedIn(string mobile)
        {
            FirstStart();
            Do("type LoginUsername " + mobile);
            Do("type LoginPassword " + Password);
            Do("tap LoginButton");
            return Until("activity Dashboard");
        }

        /// <summary>
        /// Another user, on another phone: a core client logged in to this server, as the app's login does. The
        /// phones share this process's Documents folder, so the app's pointer to its user's data
        /// (Documents/UserDataDir.txt, which the login rewrites) is put back.
        /// </summary>
        public ViewModelClient LogInElsewhere(string mobile)
        {
            var pointer = Path.Combine(_data, "Documents", "UserDataDir.txt");
            var mine = File.Exists(pointer) ? File.ReadAllText(pointer) : null;
            var vm = new ViewModelClient(new ChatClient(new ClientDeviceInfo()));
            _others.Add(vm);
            vm.Connect(ClientConfig.LoadFromString(Server.ClientConfigJson), mobile, Password);
            vm.SaveLogin(mobile, Password, vm.Uid, "");
            if (mine != null)
                File.WriteAllText(pointer, mine);
            return vm;
        }

        public void Dispose()
        {
            foreach (var vm in _others)
                try
                {
                    vm.Disconnect();
                }
                catch (Exception)
                {
                }
            try
            {
                GlobalConfig.GetConfiguration().VMClient?.Disconnect();
            }
            catch (Exception)
            {
            }
            AndroidRuntime.Reset();
            GlobalConfig.ResetConfiguration();
            Server.Dispose();
            Environment.SetEnvironmentVariable("TZ", _machineTimeZone);
            TimeZoneInfo.ClearCachedData();
            try
            {
                Directory.Delete(_data, true);
            }
            catch (IOException)
            {
            }
        }
    }
}

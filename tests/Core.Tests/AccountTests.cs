/*
 * Tests account flows against the shared server: registering with captcha and SMS codes, resetting
 * a password, logging in again from the saved login, a refused password, and a server that closes
 * the connection during login. The ServerTests helpers register accounts and read captcha and SMS
 * codes straight from the server's store, so no person has to read them.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Bellanex.ChatClient;
using Xunit;

namespace Core.Tests
{
    public class AccountTests : ServerTests
    {
        public AccountTests(ServerFixture f) : base(f)
        {
        }

        [Fact]
        public async Task RegisterAnAccount()
        {
            var image = await WebApis.GetCaptcha();
            // Only the first four bytes of the returned image are compared.
            Assert.Equal(new byte[] {137, 80, 78, 71}, image.Take(4));
            // A captcha answer of "x" is rejected before any SMS is sent, and the exception's
            // HResult carries the server's code, 2 here.
            var wrong = await Assert.ThrowsAsync<ChatClientException>(() => WebApis.AccountSendRegisterSMS("x", "13900000001"));
            Assert.Equal(2, wrong.HResult);

            await WebApis.AccountSendRegisterSMS(await NewCaptcha(), "13900000001");
            // A code other than the one sent by SMS must fail the registration.
            await Assert.ThrowsAsync<ChatClientException>(() => WebApis.AccountRegister("小明", "000000x", "13900000001", "pw123456"));
            await WebApis.AccountRegister("小明", ReadSms("13900000001"), "13900000001", "pw123456");

            var user = Store.Find("13900000001");
            Assert.Equal("小明", user.DisplayName);
        }

        [Fact]
        public async Task ResetThePassword()
        {
            var mobile = await Register("Reset");
            await WebApis.AccountSendResetPasswordSMS(await NewCaptcha(), mobile);
            await WebApis.AccountResetPassword(ReadSms(mobile), mobile, "newpass99");

            // A nonzero Uid after logging in with the new password shows that the reset took
            // effect.
            Assert.NotEqual(0, Login(mobile, "newpass99").Uid);
        }

        [Fact]
        public async Task LogInThenAgainFromTheSavedLogin()
        {
            var mobile = await Register("Saved");
            var first = Login(mobile);
            var uid = first.Uid;
            first.Disconnect();

            // Connect without a mobile and password must log in from the login that Login saved,
            // and it yields the same Uid.
            var again = NewClient();
            again.Connect(F.Config);

            Assert.Equal(ViewModelClientStatus.Success, again.Status);
            Assert.Equal(uid, again.Uid);
        }

        [Fact]
        public async Task AWrongPasswordIsRefused()
        {
            var mobile = await Register("Wrong");

            var e = Assert.Throws<ChatClientException>(() => NewClient().Connect(F.Config, mobile, "not-it"));

            // The refused password surfaces as HResult 6.
            Assert.Equal(6, e.HResult);
        }

        [Fact]
        public async Task AServerThatClosesTheConnectionDuringTheLoginReplyFailsTheLogin()
        {
            var mobile = await Register("Closed");
            // Port 0 lets the system choose a free port. The thread accepts each connection, reads
            // one chunk and disposes the socket, so the login request never gets a reply.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var closing = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        using var socket = listener.AcceptSocket();
                        socket.Receive(new byte[4096]);
                    }
                }
                catch (SocketException)
                {
                }
            });
            closing.Start();
            var config = ClientConfig.LoadFromString(F.Server.ClientConfigJson);
            // Points a copy of the server's client config at the closing listener.
            config.Port = ((IPEndPoint) listener.LocalEndpoint).Port;

            try
            {
                Assert.Throws<ChatClientException>(() => NewClient().Connect(config, mobile, "pass1234"));
            }
            finally
            {
                // Stopping the listener makes the blocked AcceptSocket throw SocketException,
                // which ends the thread.
                listener.Stop();
            }
        }
    }
}

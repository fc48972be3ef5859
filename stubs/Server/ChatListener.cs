// Part of the server stand-in (see Program.cs): the chat server's TCP listener. Frames are
// [type][UInt16 LE length][payload]; the login is RSA-encrypted with the server's key, everything after it
// AES-256-CBC with the key the client sent (zero IV, each packet on its own).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading;
using Bellanex.Chat.Common;
using Bellanex.Chat.Common.Protocol;
using Bellanex.ChatClient;
using MessagePack;

namespace Bellanex.Server
{
    public class ChatListener
    {
        private class Connection
        {
            public Aes Aes;
            public readonly BlockingCollection<byte[]> Out = new BlockingCollection<byte[]>();

            public void Send(MessageType inner, byte[] body)
            {
                var plain = new byte[body.Length + 1];
                plain[0] = (byte) inner;
                Buffer.BlockCopy(body, 0, plain, 1, body.Length);
                byte[] cipher;
                lock (Aes) cipher = Aes.EncryptCbc(plain, new byte[16]);
                if (cipher.Length + 3 <= ushort.MaxValue) Out.Add(Frame(MessageType.ActualMessage, cipher));
            }

            public void Sync(long lower, IList<MessageForClient> messages, long upper) =>
                Send(MessageType.SyncStatusResponse,
                    MessagePackSerializer.Serialize(new SyncResponseMessage {LowerBound = lower, Messages = messages.ToList(), UpperBound = upper}));
        }

        private const int PageBytes = 50000;
        private readonly Store _store;
        private readonly RSA _rsa;
        private readonly TcpListener _listener;
        private readonly Dictionary<long, List<Connection>> _online = new Dictionary<long, List<Connection>>();
        private readonly HashSet<Socket> _sockets = new HashSet<Socket>();

        public int Port => ((IPEndPoint) _listener.LocalEndpoint).Port;

        public ChatListener(Store store, RSA rsa, int port)
        {
            _store = store;
            _rsa = rsa;
            _listener = new TcpListener(IPAddress.Loopback, port);
            _store.Posted += (uid, lower, m, except) =>
            {
                lock (_online)
                    if (_online.TryGetValue(uid, out var list))
                        foreach (var c in list.Where(x => x != except))
                            c.Sync(lower, new[] {m}, m.InstanceReceiveTime);
            };
        }

        public void Start()
        {
            _listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    Socket s;
                    try { s = _listener.AcceptSocket(); }
                    catch (Exception) { return; }
                    lock (_sockets) _sockets.Add(s);
                    new Thread(() => Serve(s)) {IsBackground = true}.Start();
                }
            }) {IsBackground = true}.Start();
        }

        public void Stop()
        {
            _listener.Stop();
            lock (_sockets)
                foreach (var s in _sockets)
                    s.Close();
        }

        private static byte[] Frame(MessageType type, byte[] payload)
        {
            var f = new byte[payload.Length + 3];
            f[0] = (byte) type;
            BitConverter.GetBytes((ushort) f.Length).CopyTo(f, 1);
            payload.CopyTo(f, 3);
            return f;
        }

        private static (MessageType, byte[]) Read(Socket s)
        {
            var head = ReadExactly(s, 3);
            return ((MessageType) head[0], ReadExactly(s, BitConverter.ToUInt16(head, 1) - 3));
        }

        private static byte[] ReadExactly(Socket s, int n)
        {
            var b = new byte[n];
            for (var got = 0; got < n;)
            {
                var r = s.Receive(b, got, n - got, SocketFlags.None);
                if (r == 0) throw new EndOfStreamException();
                got += r;
            }

            return b;
        }

        private static List<List<MessageForClient>> Pages(IEnumerable<MessageForClient> messages)
        {
            var pages = new List<List<MessageForClient>> {new List<MessageForClient>()};
            var size = 0;
            foreach (var m in messages)
            {
                var n = m.Content.Length + 64;
                if (size + n > PageBytes && pages[pages.Count - 1].Count > 0)
                {
                    pages.Add(new List<MessageForClient>());
                    size = 0;
                }

                pages[pages.Count - 1].Add(m);
                size += n;
            }

            return pages;
        }

        private void Serve(Socket s)
        {
            var conn = new Connection();
            long uid = 0;
            try
            {
                // login: [PC][RSAKeyVersion:8]["zh cn "][RSA(LoginMessage)]; heartbeats before it are ignored
                LoginMessage lm = null;
                while (lm == null)
                {
                    var (type, payload) = Read(s);
                    if (type == MessageType.PlanText)
                        lock (_rsa)
                            lm = MessagePackSerializer.Deserialize<LoginMessage>(
                                _rsa.Decrypt(payload.Skip(15).ToArray(), RSAEncryptionPadding.Pkcs1));
                }

                LoggedinResponseMessage reply;
                lock (_store) reply = _store.Login(lm);
                if (reply == null)
                {
                    s.Send(Frame(MessageType.Error, MessagePackSerializer.Serialize(new ErrorProtocolMessage
                        {ErrCode = (int) ErrorCodes.InvalidUserNameOrPwd, ErrorMessageInSimpleChinese = ErrorResult.MessageMap[ErrorCodes.InvalidUserNameOrPwd]})));
                    s.Shutdown(SocketShutdown.Send);
                    s.ReceiveTimeout = 2000;
                    while (s.Receive(new byte[512]) > 0) { }
                    return;
                }

                uid = reply.Uid;
                conn.Aes = Aes.Create();
                conn.Aes.Key = lm.AESPassword;
                new Thread(() =>
                {
                    try
                    {
                        foreach (var f in conn.Out.GetConsumingEnumerable()) s.Send(f);
                    }
                    catch (Exception) { s.Close(); }
                }) {IsBackground = true}.Start();
                // the login reply goes first and alone; the sync of what came since LastMessageFileTime follows a little later
                conn.Send(MessageType.Login, MessagePackSerializer.Serialize(reply));
                Thread.Sleep(500);
                lock (_store)
                {
                    var lower = lm.LastMessageFileTime;
                    foreach (var page in Pages(_store.Mailbox(uid).Where(x => x.InstanceReceiveTime > lm.LastMessageFileTime)))
                        if (page.Count > 0)
                        {
                            conn.Sync(lower, page, page[page.Count - 1].InstanceReceiveTime);
                            lower = page[page.Count - 1].InstanceReceiveTime;
                        }

                    lock (_online)
                        (_online.TryGetValue(uid, out var list) ? list : _online[uid] = new List<Connection>()).Add(conn);
                }

                while (true)
                {
                    var (type, payload) = Read(s);
                    if (type == MessageType.HeartBeat) conn.Out.Add(Frame(type, payload));
                    if (type != MessageType.ActualMessage) continue;
                    byte[] plain;
                    lock (conn.Aes) plain = conn.Aes.DecryptCbc(payload, new byte[16]);
                    using var body = new MemoryStream(plain, 1, plain.Length - 1);
                    if ((MessageType) plain[0] == MessageType.PlanText)
                    {
                        var sm = MessagePackSerializer.Deserialize<SendMessage>(body);
                        lock (_store)
                            if (_store.Receive(uid, sm, conn) is MessageForClient echo)
                                conn.Sync(echo.InstanceReceiveTime - 1, new[] {echo}, echo.InstanceReceiveTime);
                    }
                    else if ((MessageType) plain[0] == MessageType.SyncStatus)
                    {
                        var req = MessagePackSerializer.Deserialize<SyncRequestMessage>(body);
                        lock (_store)
                        {
                            var lower = req.LowerBound;
                            foreach (var page in Pages(_store.Mailbox(uid)
                                .Where(x => x.InstanceReceiveTime > req.LowerBound && x.InstanceReceiveTime <= req.UpperBound)))
                            {
                                var upper = page.Count > 0 ? page[page.Count - 1].InstanceReceiveTime : req.UpperBound;
                                conn.Sync(lower, page, upper);
                                lower = upper;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                lock (_online)
                    if (_online.TryGetValue(uid, out var list))
                        list.Remove(conn);
                conn.Out.CompleteAdding();
                lock (_sockets) _sockets.Remove(s);
                s.Close();
            }
        }
    }
}

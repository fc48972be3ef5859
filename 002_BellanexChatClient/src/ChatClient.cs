/*
 * Maintains one TCP session to a chat server. The public Connect resolves a server and sends an
 * RSA-encrypted login frame that carries a freshly generated AES key, waits for the reply, then
 * starts a background thread that keeps reading frames. Every frame this code builds or parses
 * starts with a type byte and a two-byte total length. After login, payloads travel as AES-CBC
 * ciphertext through the shared Encryptor and Decryptor, guarded by a lock on the AES object.
 * Login and sync responses, status changes, errors and disconnect requests all reach the host
 * through OnNewEvent. Disconnect sets a flag that turns later socket failures into quiet exits
 * instead of events.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.Net;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Collections.Generic;
using NodaTime;
using Bellanex.Chat.Common.Protocol;
using MessagePack;
using Bellanex.Chat.Common;
using Newtonsoft.Json;
using NLog;
using Bellanex.Interfaces;

namespace Bellanex.ChatClient
{
    public class ChatClient : IDisposable
    {
        /// <summary>
        /// OnLogin fills SessionKey, Uid and DeviceID from the server's login response.
        /// SessionLogin later sends Uid as the user name and SessionKey as an ASCII password.
        /// </summary>
        public byte[] SessionKey;
        public long Uid;
        public long DeviceID;
        /// <summary>
        /// Serialized to JSON into the ClientInfoInJson field of every login message.
        /// </summary>
        private readonly ClientDeviceInfo _deviceInfo;

        public object UserToken { get; set; }
        public Socket _client;
        private ClientConfig cfg = null;
        private Aes _aes;
        private ICryptoTransform Encryptor = null;
        private ICryptoTransform Decryptor = null;
        private NLog.Logger _logger;
        public delegate void EventNotification(ChatClient client, ClientEventType eventtype, object arg);
        public event EventNotification OnNewEvent;
        /// <summary>
        /// Identifies the live receive thread. A loop whose thread no longer matches this field
        /// exits without firing ShouldDisconnected.
        /// </summary>
        private Thread _receiveLoop;
        /// <summary>
        /// Set by Disconnect and cleared by the private Connect. While it is true, GetResponse
        /// returns 0 instead of throwing, and the receive loop ends silently.
        /// </summary>
        private bool _isDisposing;

        public ClientStatus _Status;
        /// <summary>
        /// OnNewEvent gets ClientStatusChanged only when the new value differs from the current
        /// one, so repeated assignments of the same status stay quiet.
        /// </summary>
        public ClientStatus Status { get { return _Status; } set { if (value == this._Status) { return; } this._Status = value; FireEvent(ClientEventType.ClientStatusChanged, value); } }
        /// <summary>
        /// UTC file time in 100 ns ticks. GetResponse compares it against the clock to decide when
        /// a silent connection has timed out.
        /// </summary>
        public long LastReceiveTime;

        public ChatClient(ClientDeviceInfo deviceInfo)
        {
            this._deviceInfo = deviceInfo;
            // A blank DeviceID is replaced with a new GUID written as 32 hex digits with no
            // hyphens.
            if (string.IsNullOrWhiteSpace(this._deviceInfo.DeviceID))
            {
                this._deviceInfo.DeviceID = System.Guid.NewGuid().ToString("N");
            }

            _logger = NLog.LogManager.GetCurrentClassLogger();
            _client = null;
            // The cipher is AES-256 in CBC mode with PKCS7 padding. InitAes sets the key and IV
            // before each login.
            _aes = Aes.Create();
            _aes.BlockSize = 128;
            _aes.KeySize = 256;
            _aes.Mode = CipherMode.CBC;
            _aes.Padding = PaddingMode.PKCS7;
            this.Status = ClientStatus.NotConnected;
        }

        public void Dispose()
        {
            Disconnect();
            _aes?.Dispose();
            _aes = null;
        }

        /// <summary>
        /// Detaches the socket and disposes both crypto transforms under the instance lock, so
        /// other threads see a null _client from then on.
        /// </summary>
        private void CleanSocket()
        {
            _logger?.Info("chatclient CleanSocket");
            lock (this)
            {
                var socket = _client;
                _client = null;
                if (socket != null)
                {
                    // The socket is shut down, closed and disposed on its own thread, so the
                    // caller never waits on it. Errors from each step are swallowed separately so
                    // the later steps still run.
                    new Thread(() =>
                    {
                        try
                        {
                            socket?.Shutdown(SocketShutdown.Both);
                        }
                        catch { }
                        try
                        {
                            socket?.Close();
                        }
                        catch { }
                        try
                        {
                            socket?.Dispose();
                        }
                        catch { }
                    }).Start();
                }

                // After this, DecryptMessage and EncryptAndSendMessage rebuild the transforms on
                // demand from the current AES key and IV.
                Encryptor?.Dispose();
                Encryptor = null;

                Decryptor?.Dispose();
                Decryptor = null;

                if (_receiveLoop != null)
                {
                    // the closed socket ends the old loop; once it is no longer _receiveLoop it stays quiet
                    _receiveLoop = null;
                }
            }
        }

        /// <summary>
        /// Sets the flag before anything else, so the receive loop and GetResponse treat the
        /// resulting socket errors as a normal exit. Exceptions from the status event and from
        /// CleanSocket are both swallowed.
        /// </summary>
        public void Disconnect()
        {
            _logger?.Info("chatclient Disconnect");
            _isDisposing = true;
            try
            {
                this.Status = ClientStatus.NotConnected;
            }
            catch (Exception) { }
            try
            {
                CleanSocket();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Converts two hex characters into each byte, first character as the high nibble; for
        /// example "1F" becomes 0x1F (31). An odd-length string throws.
        /// </summary>
        public static byte[] StringToByteArrayFastest(string hex)
        {
            if (hex.Length % 2 == 1)
                throw new Exception("The binary key cannot have an odd number of digits");

            byte[] arr = new byte[hex.Length >> 1];

            for (int i = 0; i < hex.Length >> 1; ++i)
            {
                arr[i] = (byte)((GetHexVal(hex[i << 1]) << 4) + (GetHexVal(hex[(i << 1) + 1])));
            }

            return arr;
        }

        public static int GetHexVal(char hex)
        {
            // Digits below ':' subtract '0', so '7' becomes 7. Other characters subtract '7', so
            // 'A' becomes 10 and 'F' becomes 15; this expects uppercase letters.
            return hex - (hex < ':' ? '0' : '7');
        }

        /// <summary>
        /// Returns 0 on success or when a live socket already exists. Up to three connect attempts
        /// share one login message and AES key. Bad credentials stop the attempts at once;
        /// otherwise the last failure is rethrown after the third try.
        /// </summary>
        public int Connect(ClientConfig cfg, string user, string password, byte[] captcha, long CurrentMsgTimestamp)
        {
            try
            {
                if (this.IsSocketConnected())
                {
                    return 0;
                }

                this.Status = ClientStatus.Connecting;
                Exception bae = null;
                lock (this)
                {
                    // The key has to be generated before the message is built, because AESPassword
                    // copies _aes.Key and the server must use that same key.
                    InitAes();

                    var lm = new LoginMessage {LoginType = 1, UserName = user, Password = password, Captcha = captcha, ClientFileTime = DateTime.UtcNow.ToFileTimeUtc(), AESPassword = _aes.Key, LastMessageFileTime = CurrentMsgTimestamp, ClientInfoInJson = JsonConvert.SerializeObject(this._deviceInfo), AppID = StringToByteArrayFastest("YOUR_APP_ID_IN_HEX") };
                    this.cfg = cfg;

                    for (int i = 0; i < 3; i++)
                    {
                        try
                        {
                            Connect(cfg, lm);
                            return 0;
                        }
                        catch (ChatClientException bxe)
                        {
                            CleanSocket();
                            // A wrong user name or password ends the retries, since retrying
                            // cannot help. Other errors are remembered and the next attempt starts
                            // on a cleaned socket.
                            if (bxe.HResult == (int)ErrorCodes.InvalidUserNameOrPwd)
                            {
                                throw bxe;
                            }
                            bae = bxe;
                        }
                        catch (Exception bxe)
                        {
                            CleanSocket();
                            bae = bxe;
                        }
                    }
                }

                if (bae != null)
                {
                    throw bae;
                }
                else
                {
                    return -1;
                }
            }
            catch (ChatClientException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Exceptions other than ChatClientException are logged and the session is torn
                // down before the original exception is rethrown.
                _logger.Error("Exception :" + ex.Message + ", " + ex.StackTrace);
                try
                {
                    this.Disconnect();
                }
                catch (Exception)
                {
                    _logger.Error("Exception in Disconnect???:" + ex.Message + ", " + ex.StackTrace);
                }

                throw;
            }
        }

        /// <summary>
        /// Each login gets a new random 256-bit key and a 16-byte IV, and the transforms are
        /// rebuilt from them. This locks on _aes, the same lock DecryptMessage and
        /// EncryptAndSendMessage use.
        /// </summary>
        private void InitAes()
        {
            lock (this._aes)
            {
                _aes.GenerateKey();
                _aes.IV = new byte[16];

                Encryptor = _aes.CreateEncryptor(_aes.Key, _aes.IV);
                Decryptor = _aes.CreateDecryptor(_aes.Key, _aes.IV);
            }
        }

        /// <summary>
        /// Runs on the background thread. It calls GetResponse until the socket drops, GetResponse
        /// returns 0 or less, or an exception escapes. Each of these fires ShouldDisconnected, but
        /// only if the client is not disposing and this thread is still _receiveLoop.
        /// </summary>
        private void MessageReceiveLoop(object obj)
        {
            try
            {
                while (true)
                {
                    if (!this.IsSocketConnected())
                    {
                        if (!_isDisposing && _receiveLoop == Thread.CurrentThread)
                        {
                            FireEvent(ClientEventType.ShouldDisconnected, null);
                        }
                        return;
                    }
                    var res = GetResponse();
                    if (res <= 0)
                    {
                        if (!_isDisposing && _receiveLoop == Thread.CurrentThread)
                        {
                            _logger.Error(string.Format("GetResponse return {0}, exit receive loop", res));
                            FireEvent(ClientEventType.ShouldDisconnected, null);
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                this._logger.Error(ex);
                if (!_isDisposing && _receiveLoop == Thread.CurrentThread)
                {
                    FireEvent(ClientEventType.ShouldDisconnected, null);
                }
            }
        }

        private void StartMessageReceiveLoop()
        {
            this._receiveLoop = new Thread(new ParameterizedThreadStart(MessageReceiveLoop));
            this._receiveLoop.Start();
        }

        /// <summary>
        /// Logs in again with LoginType 2, using the Uid and SessionKey stored by OnLogin instead
        /// of the password. Failures are logged and end in Disconnect rather than being thrown.
        /// </summary>
        private void SessionLogin()
        {
            try
            {
                var lm = new LoginMessage {LoginType = 2, UserName = Uid.ToString(), Password = Encoding.ASCII.GetString(this.SessionKey), Captcha = new byte[] { 1 }, ClientFileTime = DateTime.UtcNow.ToFileTimeUtc(), AESPassword = _aes.Key, LastMessageFileTime = 0, ClientInfoInJson = JsonConvert.SerializeObject(this._deviceInfo), AppID = StringToByteArrayFastest("YOUR_APP_ID_IN_HEX"), };

                lock (this)
                {
                    InitAes();
                    // InitAes replaces the key after the message object was built, so AESPassword
                    // is set again to match the new transforms.
                    lm.AESPassword = _aes.Key;
                    // startloop is false, so no additional receive thread is started here.
                    Connect(cfg, lm, false);
                }
            }
            catch (Exception ex)
            {
                this._logger.Error("Exception :" + ex.Message + ", " + ex.StackTrace);
                try
                {
                    this.Disconnect();
                }
                catch (Exception)
                {
                    this._logger.Error("Exception in Disconnect???:" + ex.Message + ", " + ex.StackTrace);
                }
            }
        }

        private void Connect(ClientConfig cfg, LoginMessage msg, bool startloop = true)
        {
            // Clears the flag left by an earlier Disconnect; otherwise GetResponse would return 0
            // straight away.
            _isDisposing = false;
            lock (this)
            {
                if (_client != null)
                {
                    CleanSocket();
                }

                _client = GetConnection(cfg);
                this.Status = ClientStatus.Connected;
                var bytearraymsg = MessagePackSerializer.Serialize<LoginMessage>(msg);
                // The login body is MessagePack-encoded and then RSA-encrypted with PKCS#1 padding
                // under the configured public key. This delivers the AES key to the server.
                var ecdata = cfg.PublicKey.Encrypt(bytearraymsg, System.Security.Cryptography.RSAEncryptionPadding.Pkcs1);
                if (ecdata.Length > UInt16.MaxValue)
                {
                    throw new Exception("Message is too long");
                }
                var output = Encoding.Default.GetBytes("zh cn ");
                // Frame layout: 1 type byte, a 2-byte total length, 1 terminal byte, the 8-byte
                // RSAKeyVersion and the six ASCII bytes of output. That header is 18 bytes, which
                // is why the length field and the send check use ecdata.Length + 16 + 2.
                var buf = new ArraySegment<byte>[] {
                    new ArraySegment<byte>(new byte[] {(byte)MessageType.PlanText}),
                    new ArraySegment<byte>(BitConverter.GetBytes((UInt16)(ecdata.Length + 16 + 2))),
                    new ArraySegment<byte>(new byte[] {(byte)TerminalType.PC}),
                    new ArraySegment<byte>(BitConverter.GetBytes(cfg.RSAKeyVersion)),
                    new ArraySegment<byte>(output),
                    new ArraySegment<byte>(ecdata) };
                this.Status = ClientStatus.Receiving;

                if (_client.Send(buf, System.Net.Sockets.SocketFlags.None) != (ecdata.Length + 16 + 2))
                {
                    throw new Exception("Unexpected send length");
                }
                // Blocks until the server's first reply has been processed. An Error frame here
                // surfaces as a ChatClientException in the public Connect.
                GetResponse(true);
                if (startloop)
                {
                    StartMessageReceiveLoop();
                }
            }
        }

        /// <summary>
        /// Reads and processes frames until the buffered data ends exactly on a frame boundary,
        /// then returns the last ProcessMessage result. A result below 1 stops the call at once,
        /// and the receive loop exits when the result is 0 or less.
        /// </summary>
        private int GetResponse(bool IsFirstcall = false)
        {
            try
            {
                if (!IsFirstcall)
                {
                    // With the long 120 s timeout, an idle connection wakes only every two minutes
                    // to check for silence and send a heartbeat. The first call polls every
                    // second.
                    _client.ReceiveTimeout = 120 * 1000;
                }
                else
                {
                    _client.ReceiveTimeout = 1000;
                }
                var buffer = new byte[512];
                int received = 0;
                int bufferedCount = 0;
                int total = 0;
                // 3 is the header size (type byte plus length). nexttotal stays 3 until that much
                // is buffered, and after that it holds the full frame length.
                int nexttotal = 3;
                while (true)
                {
                    if (_isDisposing) { return 0; }
                    while (true)
                    {
                        try
                        {
                            received = _client.Receive(buffer, total, buffer.Length - total, System.Net.Sockets.SocketFlags.None);
                            break;
                        }
                        catch (System.Net.Sockets.SocketException e)
                        {
                            if (e.SocketErrorCode == SocketError.WouldBlock || e.SocketErrorCode == SocketError.TimedOut)
                            {
                                // Seconds since the last byte arrived: file-time ticks divided by
                                // 10,000,000. The first reply fails after 15 s of silence and
                                // later reads after 300 s. Shorter gaps send a heartbeat and keep
                                // waiting.
                                long timediff = (DateTime.UtcNow.ToFileTime() - this.LastReceiveTime) / 10000000;
                                if (IsFirstcall)
                                {
                                    if (timediff > 15)
                                    {
                                        throw new ChatClientException((int)ErrorCodes.ErrNetworkTimeout, ErrorResult.MessageMap[ErrorCodes.ErrNetworkTimeout]);
                                    }
                                }
                                else
                                {
                                    //连接过程中已经成功登录(有token)的情况下，5分钟没有回应就算超时
                                    if (timediff > 300)
                                    {
                                        throw new ChatClientException((int)ErrorCodes.ErrNetworkTimeout, ErrorResult.MessageMap[ErrorCodes.ErrNetworkTimeout]);
                                    }
                                }
                                SendHeartBeat();
                            }
                            else
                            {
                                throw;
                            }
                        }
                    }
                    // A zero-byte read means the server closed the connection. Disconnect runs
                    // first, so outside the first call the catch below turns the exception into a
                    // return of 0.
                    if (received == 0)
                    {
                        Disconnect();
                        throw new ChatClientException((int)ErrorCodes.ErrNetworkTimeout, "服务器关闭了连接。请稍后再试，如问题依旧，请升级客户端");
                    }
                    LastReceiveTime = DateTime.UtcNow.ToFileTime();
                    bufferedCount += received;
                    total = bufferedCount;
                    if (bufferedCount >= nexttotal)
                    {
                        // The length field counts the whole frame, header included. A frame larger
                        // than the 512-byte buffer gets a buffer of exactly its size, and buffered
                        // bytes are copied over.
                        nexttotal = BitConverter.ToUInt16(buffer, 1);
                        if (nexttotal > buffer.Length)
                        {
                            byte[] tmpbuffer = new byte[nexttotal];
                            Buffer.BlockCopy(buffer, 0, tmpbuffer, 0, bufferedCount);
                            buffer = tmpbuffer;
                        }
                        else if (bufferedCount >= nexttotal)
                        {
                            int res;
                            do
                            {
                                // Frames are always processed from offset 0; leftover bytes are
                                // shifted to the front of the buffer after each one.
                                res = this.ProcessMessage(buffer, 0, nexttotal);
                                if (res < 1)
                                {
                                    this.Status = ClientStatus.Connected;
                                    return res;
                                }
                                if (bufferedCount > nexttotal)
                                {
                                    // Example: 40 bytes buffered and a 30-byte frame processed
                                    // leaves 10 bytes moved to the front. If those 10 bytes hold a
                                    // complete frame, the loop processes it too; otherwise more
                                    // bytes are read.
                                    Buffer.BlockCopy(buffer, nexttotal, buffer, 0, bufferedCount - nexttotal);
                                    bufferedCount -= nexttotal;
                                    nexttotal = 3;
                                    total = bufferedCount;
                                    if (bufferedCount < nexttotal)
                                    {
                                        break;
                                    }
                                    nexttotal = BitConverter.ToUInt16(buffer, 1);
                                    if (nexttotal > buffer.Length)
                                    {
                                        byte[] tmpbuffer = new byte[nexttotal];
                                        Buffer.BlockCopy(buffer, 0, tmpbuffer, 0, bufferedCount);
                                        buffer = tmpbuffer;
                                    }
                                }
                                else
                                {
                                    this.Status = ClientStatus.Connected;
                                    return res;
                                }
                            } while (bufferedCount >= nexttotal);
                        }
                    }
                }
            }
            catch (ChatClientException)
            {
                // During Disconnect, protocol errors from later reads become a quiet 0. On the
                // first call they still reach Connect.
                if (this._isDisposing && !IsFirstcall)
                {
                    return 0;
                }
                throw;
            }
            catch (Exception ex)
            {
                // Any other unexpected failure is logged and replaced by a generic user-facing
                // exception, unless the client is disposing.
                if (this._isDisposing)
                {
                    return 0;
                }
                this._logger.Error("Exception :" + ex.Message + ", " + ex.StackTrace);
                throw new Exception("与服务器通信出错，请升级到最新版本。如已经是最新版，请联系客服人员");
            }
        }

        /// <summary>
        /// A heartbeat is 7 bytes: type, a length of 7 written low byte first, then the current
        /// Unix time in seconds as a 4-byte int. Anything other than 7 bytes sent throws.
        /// </summary>
        public void SendHeartBeat()
        {
            var buf = new byte[3];
            buf[0] = (byte)MessageType.HeartBeat;
            buf[1] = (byte)7u;
            buf[2] = 0;
            var tt = DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
            var data = BitConverter.GetBytes((int)tt);
            var cb = new ArraySegment<byte>[] { new ArraySegment<byte>(buf), new ArraySegment<byte>(data) };
            var res = this.SendMessage(cb);
            if (res != 7)
            {
                this._logger.Error(string.Format("SendHeartBeat Send: {0} not equal {1}", res, 7));
                throw new Exception("联系服务器失败，请检查网络是否通畅");
            }
        }

        public bool IsSocketConnected()
        {
            try
            {
                var ck = _client;
                if (ck == null)
                {
                    return false;
                }
                if (ck.Connected)
                {
                    // Poll reports readable both when data is waiting and when the peer has
                    // closed. Peeking one byte tells them apart, because 0 bytes means an orderly
                    // close. Peek leaves any data in place for Receive.
                    if (ck.Poll(0, SelectMode.SelectRead))
                    {
                        byte[] emptybuf = new byte[1];
                        if (ck.Receive(emptybuf, System.Net.Sockets.SocketFlags.Peek) == 0)
                        {
                            return false;
                        }

                        return true;
                    }

                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <returns>actual send length</returns>
        private int SendMessage(IList<ArraySegment<byte>> buf)
        {
            try
            {
                // Returns the byte count Socket.Send reports. Any failure, including a dropped
                // socket, fires ShouldDisconnected and is rethrown as a generic exception.
                if (!this.IsSocketConnected())
                {
                    throw new ChatClientException((int)ErrorCodes.ErrNetworkTimeout, ErrorResult.MessageMap[ErrorCodes.ErrNetworkTimeout]);
                }

                return _client.Send(buf, System.Net.Sockets.SocketFlags.None);
            }
            catch (Exception ex)
            {
                this._logger.Error("Exception :" + ex.Message + ", " + ex.StackTrace);
                FireEvent(ClientEventType.ShouldDisconnected, null);
                throw new Exception("联系服务器失败，请检查网络是否通畅");
            }
        }

        /// <summary>
        /// Dispatches on the outer type byte. An Error frame makes Error throw. ActualMessage
        /// frames are decrypted. Heartbeats and unknown types return 1 so reading continues.
        /// </summary>
        private int ProcessMessage(byte[] buf, int offset, int length)
        {
            switch ((MessageType)buf[0])
            {
                case MessageType.Error:
                    Error(buf, offset + 3, length - 3);
                    return 0;
                case MessageType.ActualMessage:
                    return this.DecryptMessage(buf, offset, length);
                case MessageType.HeartBeat:
                    return 1;
            }
            return 1;
        }

        /// <summary>
        /// Decrypts everything after the 3-byte header. The first decrypted byte selects the inner
        /// handler: SyncStatusResponse, Login, or anything else, which is logged. It returns 1
        /// unless a handler returns otherwise.
        /// </summary>
        private int DecryptMessage(byte[] buf, int offset, int length)
        {
            byte[] outputBuffer;
            lock (_aes)
            {
                // Rebuilds the decryptor when CleanSocket has nulled it or it cannot be reused,
                // using the key and IV from the last InitAes.
                if (Decryptor?.CanReuseTransform != true)
                {
                    Decryptor?.Dispose();
                    this._logger.Error("Recreate AES");
                    this.Decryptor = this._aes.CreateDecryptor(_aes.Key, _aes.IV);
                }

                byte[] input = new byte[length - 3];
                Buffer.BlockCopy(buf, offset + 3, input, 0, input.Length);
                outputBuffer = this.Decryptor.TransformFinalBlock(input, 0, input.Length);
            }
            switch ((MessageType)outputBuffer[0])
            {
                case MessageType.SyncStatusResponse:
                    return this.OnSyncStatus(outputBuffer);
                case MessageType.Login:
                    return this.OnLogin(outputBuffer);
                default:
                    this._logger.Error("Unknow encrypted message type");
                    break;
            }
            return 1;
        }

        /// <summary>
        /// Exceptions thrown by subscribers are logged and swallowed, so a faulty handler cannot
        /// break the receive loop or the status setter.
        /// </summary>
        private void FireEvent(ClientEventType eventtype, object arg)
        {
            try
            {
                this.OnNewEvent?.Invoke(this, eventtype, arg);
            }
            catch (Exception ex)
            {
                this._logger.Error("Exception when callback. " + ex.Message + ", " + ex.StackTrace);
            }
        }

        private int OnLogin(byte[] buf)
        {
            LoggedinResponseMessage lm;
            // The decrypted buffer's first byte is the inner type, so MessagePack reads from
            // offset 1.
            using (var ms = new MemoryStream(buf, 1, buf.Length - 1))
            {
                lm = MessagePackSerializer.Deserialize<LoggedinResponseMessage>(ms);
            }
            this.SessionKey = lm.SessionKey;
            this.Uid = lm.Uid;
            this.DeviceID = lm.DeviceID;
            FireEvent(ClientEventType.Loggedin, lm);
            return 1;
        }


        /// <summary>
        /// will encrypt and send the message, buf already contains the message type
        /// </summary>
        private void EncryptAndSendMessage(byte[] buf, int offset, int length)
        {
            // buf must already start with the inner type byte, because the whole range is
            // encrypted. Example: 20 plaintext bytes pad to 32 under PKCS7, giving a 35-byte frame
            // with a length field of 35.
            byte[] eb;
            lock (_aes)
            {
                if (Encryptor?.CanReuseTransform != true)
                {
                    Encryptor?.Dispose();
                    this._logger.Error("Recreate AES Encryptor");
                    this.Encryptor = this._aes.CreateEncryptor(_aes.Key, _aes.IV);
                }
                eb = this.Encryptor.TransformFinalBlock(buf, offset, length);
            }
            var elength = BitConverter.GetBytes((ushort)(eb.Length + 3));
            var type = new byte[] { (byte)MessageType.ActualMessage };
            var cb = new ArraySegment<byte>[] { new ArraySegment<byte>(type), new ArraySegment<byte>(elength, 0, 2), new ArraySegment<byte>(eb) };
            var res = this.SendMessage(cb);
            if (res != eb.Length + 3)
            {
                this._logger.Error(string.Format("Send: {0} not equal {1}", res, eb.Length));
                throw new Exception("联系服务器失败，请检查网络是否通畅");
            }
        }


        /// <summary>
        /// Deserializes the sync response after its type byte and passes it on as a NewMessage
        /// event.
        /// </summary>
        private int OnSyncStatus(byte[] buf)
        {
            SyncResponseMessage sm;
            using (var ms = new MemoryStream(buf, 1, buf.Length - 1))
            {
                sm = MessagePackSerializer.Deserialize<SyncResponseMessage>(ms);
            }
            FireEvent(ClientEventType.NewMessage, sm);
            return 1;
        }

        /// <summary>
        /// Builds the plaintext as a SyncStatus type byte followed by the MessagePack request, then
        /// sends it encrypted. Failures are logged and rethrown.
        /// </summary>
        public void SyncStatus(long lowerendpoint, long upperendpoint, long uid = 0, byte uidtype = 0)
        {
            try
            {
                var sm = new SyncRequestMessage { UpperBound = upperendpoint, LowerBound = lowerendpoint, uid = uid, uidType = uidtype };
                byte[] outputBuffer;
                using (var ms = new MemoryStream())
                {
                    ms.WriteByte((byte)MessageType.SyncStatus);
                    MessagePackSerializer.Serialize<SyncRequestMessage>(ms, sm);
                    outputBuffer = ms.ToArray();
                }
                this.EncryptAndSendMessage(outputBuffer, 0, outputBuffer.Length);
            }
            catch (Exception ex)
            {
                this._logger.Error("SyncStatus error: " + ex.Message + " " + ex.StackTrace);
                throw;
            }
        }

        /// <summary>
        /// content is encoded as UTF-8 and sent with Type set to MessageType.Text.
        /// </summary>
        public long PostMessage(string content, long clientrackid, long receiveruid, byte ridtype = 0, long routeby = 0, byte compositedMessageType = 0)
        {
            //content should be well formed JSON
            var cont = Encoding.UTF8.GetBytes(content);
            var sm = new SendMessage { ClientTrackID = clientrackid, Content = cont, CompositedContent = compositedMessageType, ReceiverID = receiveruid, RouteBy = routeby, Type = (int)MessageType.Text, ReceiverType = ridtype };

            return PostMessage(sm);
        }

        public long PostMessage(SendMessage msg)
        {
            byte[] outputBuffer;
            using (var ms = new MemoryStream())
            {
                // The leading PlanText byte becomes the inner type that the receiver reads after
                // decryption.
                ms.WriteByte((byte)MessageType.PlanText);
                MessagePackSerializer.Serialize<SendMessage>(ms, msg);
                outputBuffer = ms.ToArray();
            }

            this.EncryptAndSendMessage(outputBuffer, 0, outputBuffer.Length);
            // Returns the caller's ClientTrackID unchanged; the server's reply is not awaited.
            return msg.ClientTrackID;
        }

        /// <summary>
        /// Decodes the server's error body, logs it and fires the Error event. It then always
        /// throws a ChatClientException carrying the server's code, which ends the current
        /// GetResponse call.
        /// </summary>
        private void Error(byte[] buf, int offset, int length)
        {
            this._logger.Error("Error received");
            ErrorProtocolMessage em;
            using (var ms = new MemoryStream(buf, offset, length))
            {
                em = MessagePackSerializer.Deserialize<ErrorProtocolMessage>(ms);
            }
            this._logger.Error(string.Format("{0}:{1}", em.ErrCode, em.ErrorMessageInSimpleChinese));
            FireEvent(ClientEventType.Error, em);

            throw new ChatClientException(em.ErrCode, em.ErrorMessageInSimpleChinese);
        }

        bool SocketConnect(Socket socket, IPAddress ip, int port, int seconds)
        {
            var ar = socket.BeginConnect(ip, port, null, null);
            // Waits up to the given seconds for the asynchronous connect. If it has not connected
            // by then, the socket is closed and false is returned.
            ar.AsyncWaitHandle.WaitOne(seconds * 1000, true);
            if (socket.Connected)
            {
                socket.EndConnect(ar);
                return true;
            }
            socket.Close();
            return false;
        }

        /// <summary>
        /// Makes three rounds, each resolving only PreferredServer[0] and trying every returned
        /// address on an IPv4 TCP socket. The connect timeout grows each round: 5, 10, then 15
        /// seconds. A DNS failure skips the whole round, and when all rounds fail it throws a
        /// network-timeout ChatClientException.
        /// </summary>
        private Socket GetConnection(ClientConfig cfg)
        {
            for (int i = 0; i < 3; i++)
            {
                IPAddress[] ips = null;

                try
                {
                    ips = Dns.GetHostAddresses(cfg.PreferredServer[0]);
                }
                catch (Exception ex)
                {
                    _logger.Error("Exception in GetConnection:GetHostAddressesAsync:" + ex.Message + ", " + ex.StackTrace);
                    continue;
                }

                foreach (var ip in ips)
                {
                    Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    socket.NoDelay = true;
                    SetTcpKeepAlive(socket, 30000, 10000);
                    try
                    {
                        _logger.Debug("Socket begin connect to " + ip.ToString());
                        if (this.SocketConnect(socket, ip, cfg.Port, 5 * (i + 1)))
                        {
                            this._logger.Debug("Connected to " + ip.ToString());
                            // Starts the silence timer that GetResponse's timeout checks measure
                            // against.
                            this.LastReceiveTime = DateTime.UtcNow.ToFileTime();
                            return socket;
                        }

                    }
                    catch (Exception ex)
                    {
                        _logger.Error("Exception in GetConnection:" + ex.Message + ", " + ex.StackTrace);
                        continue;
                    }
                }
            }

            throw new ChatClientException((int)ErrorCodes.ErrNetworkTimeout, ErrorResult.MessageMap[ErrorCodes.ErrNetworkTimeout]);

        }

        public static void SetTcpKeepAlive(Socket socket, uint keepaliveTime, uint keepaliveInterval)
        {
            /* the native structure
            struct tcp_keepalive {
            ULONG onoff;
            ULONG keepalivetime;
            ULONG keepaliveinterval;
            };
            */

            uint size2 = 0;
            int size = System.Runtime.InteropServices.Marshal.SizeOf(size2);
            // marshal the equivalent of the native structure into a byte array
            byte[] inOptionValues = new byte[size * 3];
            BitConverter.GetBytes(keepaliveTime).CopyTo(inOptionValues, 0);
            BitConverter.GetBytes(keepaliveTime).CopyTo(inOptionValues, size);
            BitConverter.GetBytes(keepaliveInterval).CopyTo(inOptionValues, size * 2);
            // set the same values through the socket options
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);
            // These options take seconds, so the millisecond arguments are divided by 1000. With
            // the values GetConnection passes, the first probe comes after 30 s idle and later
            // probes every 10 s.
            socket.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.TcpKeepAliveTime, (int)keepaliveTime / 1000);
            socket.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.TcpKeepAliveInterval, (int)keepaliveInterval / 1000);
        }
    }

    /// <summary>
    /// Carries a protocol error code in HResult. Connect compares that code with
    /// ErrorCodes.InvalidUserNameOrPwd to decide whether to stop retrying.
    /// </summary>
    public class ChatClientException : Exception
    {
        public ChatClientException(int code, string message) : base(message)
        {
            this.HResult = code;
        }
        public ChatClientException(int code, string message, Exception innerException) : base(message, innerException)
        {
            this.HResult = code;
        }
        public ChatClientException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public ChatClientException(string message) : base(message)
        {
        }
    }
}

/*
 * Holds the server list, port, RSA public key and key version that ChatClient reads when
 * connecting, and saves them to or loads them from JSON. The RSA object itself is not serialized;
 * Save exports only its public parameters into PublicKeyParam, and loading imports them back into
 * a new RSA instance. The parameterless Load, IsLocalConfigExist and CleanClientConfig all use
 * "connection.data" in the user's Documents folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using Newtonsoft.Json;

namespace Bellanex.ChatClient
{
    public class ClientConfig
    {
        public List<string> ServerAddressList;
        /// <summary>
        /// ChatClient.GetConnection resolves only the first entry of this list.
        /// </summary>
        public List<string> PreferredServer;
        public int Port;
        [JsonIgnore, JsonProperty(Required = Required.Default)]
        public RSA PublicKey;
        public RSAParameters PublicKeyParam;
        /// <summary>
        /// Sent as the 8-byte key version in the login frame header, so the server can pick the
        /// matching private key.
        /// </summary>
        public long RSAKeyVersion;

        public ClientConfig()
        {
            this.ServerAddressList = new List<string>();
            this.PreferredServer = new List<string>();
            this.PublicKey = RSA.Create();
        }
        public void Save(string datafilepath)
        {
            // ExportParameters(false) exports only the public modulus and exponent.
            this.PublicKeyParam = this.PublicKey.ExportParameters(false);
            var json = JsonConvert.SerializeObject(this, Formatting.Indented, new JsonSerializerSettings() { });
            File.WriteAllText(datafilepath, json);
        }

        public static ClientConfig Load(string datafilepath)
        {
            // A missing file throws; a file that fails to parse or import is deleted, and null is
            // returned.
            if (!File.Exists(datafilepath))
            {
                throw new InvalidOperationException(datafilepath + " does not exist");
            }
            var content = File.ReadAllText(datafilepath);
            try
            {
                var ccfg = JsonConvert.DeserializeObject<ClientConfig>(content);
                ccfg.PublicKey.ImportParameters(ccfg.PublicKeyParam);
                return ccfg;
            }
            catch (Exception)
            {
                File.Delete(datafilepath);
            }
            return null;
        }

        public static ClientConfig Load()
        {
            return ClientConfig.Load(System.IO.Path.Combine( System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "connection.data"));
        }

        /// <summary>
        /// Does the same parsing as Load without touching any file, and returns null on any
        /// failure.
        /// </summary>
        public static ClientConfig LoadFromString(string content)
        {
            try
            {
                var ccfg = JsonConvert.DeserializeObject<ClientConfig>(content);
                ccfg.PublicKey.ImportParameters(ccfg.PublicKeyParam);
                return ccfg;
            }
            catch (Exception)
            {
            }
            return null;
        }

        public static bool IsLocalConfigExist()
        {
            return File.Exists(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "connection.data"));
        }

        public static void CleanClientConfig()
        {
            File.Delete(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "connection.data"));
        }

    }
}

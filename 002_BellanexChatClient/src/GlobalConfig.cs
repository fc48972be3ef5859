/*
 * A process-wide holder for the ViewModelClient. GetConfiguration creates the instance when none
 * exists, and ResetConfiguration drops it so the next call starts with an empty VMClient.
 */
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using NLog;
using NLog.Config;
using NLog.Targets;
using Newtonsoft.Json;


namespace Bellanex.ChatClient
{
    public class GlobalConfig
    {
#pragma warning disable CS0169, CS0649
        private static GlobalConfig Singleton;
        private static object g_lock = new object();
#pragma warning restore CS0169
        public ViewModelClient VMClient;

        private GlobalConfig() { }

        public static GlobalConfig GetConfiguration()
        {
            if (Singleton == null)
            {
                lock (g_lock)
                {
                    Singleton = new GlobalConfig();
                }
            }
            return Singleton;
        }

        public static void ResetConfiguration()
        {
            if (Singleton != null)
            {
                lock (g_lock)
                {
                    Singleton = null;
                }
            }
        }
    }
}

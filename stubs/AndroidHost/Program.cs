// The host program's entry: the web API URL from the first argument or BELLANEX_API_URL, the app's data folder
// from the second argument or BELLANEX_DATA (default: the Android stand-in's data folder); the chat server's
// address is the app's connection.data (its asset, or Documents/connection.data in the data folder).
// Prints the screen, then reads commands from standard input, one a line, printing the screen after each.
using System;
using System.Linq;
using Android.App;

namespace Bellanex.AndroidHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var apiUrl = args.ElementAtOrDefault(0) ?? Environment.GetEnvironmentVariable("BELLANEX_API_URL");
            if (string.IsNullOrEmpty(apiUrl))
            {
                Console.Error.WriteLine("usage: AndroidHost <web API URL> [data folder]  (or set BELLANEX_API_URL, BELLANEX_DATA)");
                return 2;
            }
            var data = args.ElementAtOrDefault(1) ?? Environment.GetEnvironmentVariable("BELLANEX_DATA") ?? AndroidRuntime.DataDirectory;
            var host = Host.Start(apiUrl, data);
            Console.WriteLine(host.Screen());
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
                Console.WriteLine(host.Execute(line) + "\n");
            // The app's process ends with the host, and its threads (the chat connection's) with it.
            Environment.Exit(0);
            return 0;
        }
    }
}

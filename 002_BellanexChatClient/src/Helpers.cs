using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Bellanex.ChatClient
{
    /// <summary>
    /// Helpers the app shares with the client: where the server keeps uploaded files, and the
    /// mobile numbers in a typed text.
    /// </summary>
    public static class Helpers
    {
        /// <summary>
        /// Prefix of an uploaded file's path (MessageImage.MediaUrl, APIFileInfo.Path): the web API
        /// serves the files it stores, so it follows WebApis.HostName.
        /// </summary>
        public static string UserFileStorage => WebApis.HostName + "/";

        /// <summary>
        /// The mobile numbers in a text such as the dialer's "13812345678;\n13900001111;\n": the
        /// pieces between separators, without dashes or a +86 prefix, that are 11 digits long.
        /// </summary>
        public static IEnumerable<string> PhoneNumbersFromText(string text) =>
            Regex.Split(text ?? string.Empty, @"[;,\s]+")
                .Select(x => x.Replace("-", string.Empty).Replace("+86", string.Empty))
                .Where(x => x.Length == 11 && x.All(char.IsDigit));
    }
}

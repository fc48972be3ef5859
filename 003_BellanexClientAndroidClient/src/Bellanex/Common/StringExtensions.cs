/*
 * Packs a string into Base64 text of its gzip-compressed UTF-16 bytes, and Decompress unpacks it
 * again. Decompress expects exactly what Compress produced, and a null or non-Base64 input throws
 * instead of yielding a value.
 */
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Bellanex.Common
{
    public static class StringExtensions
    {
        public static string Compress(this string s)
        {
            var bytes = Encoding.Unicode.GetBytes(s);
            using (var msi = new MemoryStream(bytes))
            using (var mso = new MemoryStream())
            {
                // The GZipStream is disposed before ToArray so that its final block and trailer
                // are written. ToArray still works on a MemoryStream that has been closed.
                using (var gs = new GZipStream(mso, CompressionMode.Compress))
                {
                    msi.CopyTo(gs);
                }

                return System.Convert.ToBase64String(mso.ToArray());
            }
        }

        public static string Decompress(this string s)
        {
            var bytes = System.Convert.FromBase64String(s);
            using (var msi = new MemoryStream(bytes))
            using (var mso = new MemoryStream())
            {
                using (var gs = new GZipStream(msi, CompressionMode.Decompress))
                {
                    gs.CopyTo(mso);
                }

                return Encoding.Unicode.GetString(mso.ToArray());
            }
        }
    }
}

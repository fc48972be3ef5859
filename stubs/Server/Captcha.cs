// Part of the server stand-in (see Program.cs): the captcha image of the web API's
// account/captcha/{guid}, a grayscale PNG of a random 4-digit code drawn with a small built-in font.
using System;
using System.Buffers.Binary;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Bellanex.Server
{
    public static class Captcha
    {
        // 5x7 digits, one string of 7 rows of 5 pixels each
        private static readonly string[] Font =
        {
            "01110100011001110101110011000101110", "00100011000010000100001000010001110", "01110100010000100010001000100011111",
            "11110000010000101110000010000111110", "00010001100101010010111110001000010", "11111100001111000001000011000101110",
            "00110010001000011110100011000101110", "11111000010001000100010000100001000", "01110100011000101110100011000101110",
            "01110100011000101111000010001001100"
        };

        private const int Scale = 5, Margin = 8;

        public static string NewCode(Random rnd) => rnd.Next(10000).ToString("D4");

        public static byte[] Draw(string code, Random rnd)
        {
            int w = Margin * 2 + code.Length * 7 * Scale, h = Margin * 2 + 7 * Scale;
            var px = new byte[w * h];
            for (var i = 0; i < px.Length; i++) px[i] = (byte) (rnd.Next(100) < 8 ? 150 : 255);
            for (var d = 0; d < code.Length; d++)
            {
                var glyph = Font[code[d] - '0'];
                int x0 = Margin + d * 7 * Scale, y0 = Margin + rnd.Next(-3, 4);
                for (var i = 0; i < 35; i++)
                    if (glyph[i] == '1')
                        for (var dy = 0; dy < Scale; dy++)
                        for (var dx = 0; dx < Scale; dx++)
                            px[(y0 + i / 5 * Scale + dy) * w + x0 + i % 5 * Scale + dx] = 30;
            }

            return Png(px, w, h);
        }

        private static byte[] Png(byte[] px, int w, int h)
        {
            var raw = new MemoryStream();
            using (var z = new ZLibStream(raw, CompressionLevel.Optimal, true))
                for (var y = 0; y < h; y++)
                {
                    z.WriteByte(0);
                    z.Write(px, y * w, w);
                }

            var png = new MemoryStream();
            png.Write(new byte[] {137, 80, 78, 71, 13, 10, 26, 10});
            var ihdr = new byte[13];
            BinaryPrimitives.WriteInt32BigEndian(ihdr, w);
            BinaryPrimitives.WriteInt32BigEndian(ihdr.AsSpan(4), h);
            ihdr[8] = 8; // bit depth; colour type 0 (grey)
            Chunk(png, "IHDR", ihdr);
            Chunk(png, "IDAT", raw.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        private static void Chunk(Stream s, string type, byte[] data)
        {
            var head = new byte[8];
            BinaryPrimitives.WriteInt32BigEndian(head, data.Length);
            Encoding.ASCII.GetBytes(type, 0, 4, head, 4);
            s.Write(head);
            s.Write(data);
            var crc = new byte[4];
            BinaryPrimitives.WriteUInt32BigEndian(crc, ~Crc(Crc(0xFFFFFFFF, head, 4), data, 0));
            s.Write(crc);
        }

        private static uint Crc(uint c, byte[] b, int from)
        {
            for (var i = from; i < b.Length; i++)
            {
                c ^= b[i];
                for (var k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
            }

            return c;
        }
    }
}

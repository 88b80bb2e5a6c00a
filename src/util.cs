/*
 * Static helpers for bounds-checked substrings, hex and byte conversions, sizing integer ranges by
 * byte count, and placing popup help near the mouse or control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Windows.Forms;
using System.Drawing;

namespace FixeDMan
{
    internal static class util
    {

        public static string safeSubString(string inString, int start, int length)
        {
            // A range running past the end gives an empty string instead of throwing, e.g. "abc"
            // with start 2 and length 2.
            if (start > inString.Length || length > inString.Length || (start + length) > inString.Length)
            {
                return "";
            }
            return inString.Substring(start, length);
        }

        public static string safeSubString(string inString, int length)
        {
            // A length beyond the string returns the whole input.
            if (length > inString.Length)
            {
                return inString;
            }
            return inString.Substring(0, length);
        }

        public static byte[] HexString2Byte(string hexString, int byteSize = 0)
        {
            // With byteSize 0 the array fits the hex text at two characters per byte, so "0A1B"
            // gives two bytes; a larger byteSize leaves trailing bytes zero, and an odd last
            // character is ignored.
            if (byteSize == 0)
            {
                byteSize = hexString.Length / 2;
            }

            byte[] bytes = new byte[byteSize];
            for (int i = 0; i < hexString.Length / 2; i++)
            {
                bytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            }

            return bytes;
        }

        public static decimal ByteArrayToDecimal(byte[] src, int offset = 0)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(src))
            {
                stream.Position = offset;
                try
                {
                    using (System.IO.BinaryReader reader = new System.IO.BinaryReader(stream))
                    {
                        return reader.ReadDecimal();
                    }
                }
                catch
                {
                    // Any read failure, such as fewer than 16 bytes after offset, yields 0.
                    return 0;
                }
            }
        }

        /// <summary>
        /// ToByteArray is little-endian two's complement, so padding goes on the high end with the
        /// sign: 300 with length 4 gives 2C 01 00 00, -1 with length 2 gives FF FF. Longer arrays
        /// are cut to length.
        /// </summary>
        public static byte[] BIntToBytes(BigInteger bigint, int length)
        {
            var byteArray = bigint.ToByteArray().ToList();
            if (byteArray.Count < length)
            {
                byteArray.AddRange(Enumerable.Repeat((byte)(bigint.Sign < 0 ? 0xFF : 0x00), length - byteArray.Count));
            }

            return byteArray.Take(length).ToArray();
        }

        public static int GetMaxLength(int length, bool signed = false)
        {
            // Counts decimal digits of the largest value, e.g. length 2 unsigned is 65535, giving
            // 5.
            return util.GetMaxValue(length,signed).ToString().Length;
        }

        public static BigInteger GetMaxValue(int length, bool signed = false)
        {
            // length bytes of 0xFF, with the top byte 0x7F when signed, plus a trailing 0x00 so
            // BigInteger reads it as positive: length 1 gives 255, or 127 signed.
            var byteArray = Enumerable.Repeat((byte)0xFF, length).ToList();
            if (signed) byteArray[byteArray.Count-1] = 0x7F;
            byteArray.Add( 0x00);
            return new BigInteger(byteArray.ToArray());
        }

        public static void ShowPopupHelp(Control ctrl, string mes)
        {
            Point mousePos = Control.MousePosition;
            if (ctrl.ClientRectangle.Contains(ctrl.PointToClient(mousePos)))
            {
                Help.ShowPopup(ctrl, mes, mousePos);
            }
            else
            {
                // With the mouse outside the control, the popup is anchored at the control's top
                // center in screen coordinates.
                Help.ShowPopup(ctrl, mes, ctrl.PointToScreen(new Point(ctrl.Size.Width / 2, 0)));
            }
        }
    }
}

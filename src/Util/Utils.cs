using System;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace MI610ThirdEdition.Util
{
    /// <summary>
    /// Byte array, hex string and number helpers shared by the forms and NpoiUtils.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// Copies len bytes of src from start into a new array.
        /// </summary>
        public static byte[] GetSubByteArray(byte[] src, int start, int len)
        {
            byte[] dest = new byte[len];
            Array.Copy(src, start, dest, 0, len);
            return dest;
        }

        /// <summary>
        /// Reads the bytes as ASCII text, ending at the first NUL byte.
        /// </summary>
        public static string ByteArrayToAsciiString(byte[] data)
        {
            return Encoding.ASCII.GetString(data).TrimEnd('\0');
        }

        /// <summary>
        /// len bytes from offset as upper-case hex without separators, e.g. "E2801160".
        /// </summary>
        public static string ByteArrayToHexString(byte[] data, int offset, int len)
        {
            StringBuilder sb = new StringBuilder(len * 2);
            for (int i = offset; i < offset + len; i++)
            {
                sb.Append(data[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// len bytes from offset as upper-case hex, one space between bytes, e.g. "E2 80 11 60".
        /// </summary>
        public static string ByteArrayToHexStringFormatTrim(byte[] data, int offset, int len)
        {
            StringBuilder sb = new StringBuilder(len * 3);
            for (int i = offset; i < offset + len; i++)
            {
                sb.Append(data[i].ToString("X2")).Append(' ');
            }
            return sb.ToString().Trim();
        }

        /// <summary>
        /// A key or other byte field shown as hex text, in the form that HexStringToByteArray reads back.
        /// </summary>
        public static string ByteArrayToString(byte[] data, int offset, int len)
        {
            return ByteArrayToHexString(data, offset, len);
        }

        /// <summary>
        /// Four bytes from offset, most significant first.
        /// </summary>
        public static uint ByteArrayToUint32_Big(byte[] data, int offset)
        {
            return ((uint)data[offset] << 24) | ((uint)data[offset + 1] << 16) | ((uint)data[offset + 2] << 8) | data[offset + 3];
        }

        /// <summary>
        /// Four bytes from offset, least significant first.
        /// </summary>
        public static uint ByteArrayToUint32_Small(byte[] data, int offset)
        {
            return ((uint)data[offset + 3] << 24) | ((uint)data[offset + 2] << 16) | ((uint)data[offset + 1] << 8) | data[offset];
        }

        /// <summary>
        /// The value as four bytes, most significant first.
        /// </summary>
        public static byte[] Uint32ToByteArray_Big(uint value)
        {
            return new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }

        /// <summary>
        /// Hex text, spaces allowed, to bytes. An odd count of digits or a non-hex character throws.
        /// </summary>
        public static byte[] HexStringToByteArray(string hex)
        {
            hex = hex.Replace(" ", "");
            if (hex.Length % 2 != 0)
            {
                throw new FormatException(hex);
            }
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return data;
        }

        /// <summary>
        /// True for a dotted IPv4 address of four numbers 0-255, e.g. "192.168.1.200".
        /// </summary>
        public static bool IsIpAddress(string ip)
        {
            IPAddress address;
            return ip != null && Regex.IsMatch(ip, @"^\d{1,3}(\.\d{1,3}){3}$") && IPAddress.TryParse(ip, out address);
        }

        /// <summary>
        /// True when the text is a whole number, with an optional leading minus sign.
        /// </summary>
        public static bool IsNumber(string text)
        {
            return text != null && Regex.IsMatch(text.Trim(), @"^-?\d+$");
        }
    }
}

using System;
using System.Globalization;
using System.Linq;

namespace Utility
{
    public static class HexExtensions
    {
        public static string ParseByteArrayToHexString(this byte[] input) => BitConverter.ToString(input).Replace("-", "");

        public static byte[] ParseHexStringToByteArray(this string input) =>
            Enumerable.Range(0, input.Length / 2).Select(i => byte.Parse(input.Substring(i * 2, 2), NumberStyles.AllowHexSpecifier)).ToArray();

        public static bool TryParseHexStringToByteArray(this string input, out byte[] output) =>
            (output = input.Length % 2 == 0 && input.All(Uri.IsHexDigit) ? input.ParseHexStringToByteArray() : null) != null;
    }
}

using System;
using System.Runtime.InteropServices;

namespace ConversionWrapper
{
    internal static class AES
    {
        public const int ENCRYPT = 0x20, DECRYPT = 0x10;
    }

    internal static class DllImportMethods
    {
        [DllImport("Conversion.dll", EntryPoint = "GetString")]
        public static extern IntPtr CallGetString(string input, bool revert, ref int len);

        [DllImport("Conversion.dll", EntryPoint = "GetBytes")]
        public static extern IntPtr CallGetBytes(byte[] input, bool revert, int len);

        [DllImport("Conversion.dll", EntryPoint = "goToFreeAll")]
        public static extern void CallGoToFreeAll(IntPtr ptr);
    }
}

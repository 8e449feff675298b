using System;
using System.Runtime.InteropServices;
using System.Text;
using Utility;

namespace ConversionWrapper
{
    public static class ConversionDllWrapper
    {
        public static string Convert(byte[] input)
        {
            return CryptoMethod(input, true, AES.ENCRYPT).ParseByteArrayToHexString();
        }

        public static byte[] DeConvert(string input)
        {
            byte[] _input;
            input.TryParseHexStringToByteArray(out _input);
            return CryptoMethod(_input, false, AES.DECRYPT);
        }

        public static string Convert(string input, bool revert)
        {
            string output = null;
            IntPtr outputPt;
            if (revert == false)
            {
                input = Encoding.UTF8.GetString(input.ParseHexStringToByteArray());
            }
            var len = input.Length;
            outputPt = DllImportMethods.CallGetString(input, revert, ref len);
            output = Marshal.PtrToStringAnsi(outputPt, len);
            DllImportMethods.CallGoToFreeAll(outputPt);
            if (output == null)
            {
                throw new ContextMarshalException("获取结果失败：返回值为 no!");
            }
            if (revert)
            {
                output = Encoding.UTF8.GetBytes(output).ParseByteArrayToHexString();
            }
            return output;
        }
        private static byte[] CryptoMethod(byte[] input, bool revert, int length)
        {
            byte[] output = null;
            var retPt = DllImportMethods.CallGetBytes(input, revert, input.Length);
            output = new byte[length];
            Marshal.Copy(retPt, output, 0, length);
            DllImportMethods.CallGoToFreeAll(retPt);
            return output;
        }
    }
}

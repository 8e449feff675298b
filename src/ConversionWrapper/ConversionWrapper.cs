using System;
using Microsoft.Win32;
using Utility;

namespace ConversionWrapper
{
    public static class ConversionWrapper
    {
        public static bool ValidateAlgorithmPolicy()
        {
            var wPolicyKey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Lsa\FipsAlgorithmPolicy");
            while (wPolicyKey != null)
            {
                if (wPolicyKey.GetValue(@"Enabled") == null) break;
                if (wPolicyKey.GetValue(@"Enabled").ToString().Equals("1"))
                {
                    return false;
                }
                break;
            }
            return true;
        }
    }
}

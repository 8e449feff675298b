using System;
using Microsoft.Win32;
using Xunit;
using static ConversionWrapper.ConversionDllWrapper;

namespace ConversionWrapper
{
    public class ConversionWrapperTests
    {
        [Fact]
        public void PolicyFailsWhileFipsIsEnabled()
        {
            var key = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Control\Lsa\FipsAlgorithmPolicy");
            key.SetValue("Enabled", 1);
            Assert.False(ConversionWrapper.ValidateAlgorithmPolicy());
            key.DeleteValue("Enabled");
            Assert.True(ConversionWrapper.ValidateAlgorithmPolicy());
        }

        [Fact]
        public void DeConvertGivesBackTheBlock()
        {
            var block = Guid.NewGuid().ToByteArray();
            var hex = Convert(block);
            Assert.Equal(64, hex.Length);
            Assert.Equal(block, DeConvert(hex));
        }

        [Fact]
        public void ConvertGivesBackTheTextOrThrows()
        {
            Assert.Equal("Grüße", Convert(Convert("Grüße", true), false));
            Assert.Throws<ArgumentNullException>(() => Convert("00", false));
        }
    }
}

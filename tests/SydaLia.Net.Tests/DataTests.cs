/*
 * Checks that a colour built from RGB alone gets alpha 255, equals the named red, differs from a
 * translucent red, and prints all four channels.
 */
using Xunit;
using Color = SydaLia.Net.Color;

namespace SydaLia.Net.Tests
{
    public class DataTests
    {
        [Fact]
        public void ColorsFromRgbAreOpaqueAndNamedColorsMatch()
        {
            Color red = Color.FromRgb(255, 0, 0);
            Assert.True(red == Color.Red);
            Assert.True(Color.FromArgb(128, 255, 0, 0) != red);
            Assert.Equal("{A=255, R=255, G=0, B=0}", red.ToString());
        }
    }
}

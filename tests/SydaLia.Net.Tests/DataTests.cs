using System;
using SydaLia.Net;
using SydaLia.Net.Edx;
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

        [Fact]
        public void PhenomExceptionCarriesItsCode()
        {
            PhenomException e = new PhenomException(PhenomErrorCode.AccessDenied, "denied");
            Assert.Equal(-13, e.Code);
            Assert.Equal("denied", e.Message);
        }

        [Fact]
        public void MsaDataHoldsASpectrumWithItsTimes()
        {
            MsaData msa = new MsaData();
            msa.LiveTime = TimeSpan.FromSeconds(9);
            msa.RealTime = TimeSpan.FromSeconds(10);
            msa.Spectrum = new Spectrum(new int[] { 4, 5, 6 }, -20.0, 10.0);
            Assert.Equal(new int[] { 4, 5, 6 }, msa.Spectrum);
            Assert.Equal(10.0, msa.Spectrum.Dispersion);
            Assert.True(msa.RealTime > msa.LiveTime);
        }

        [Fact]
        public void CalibrationOptionsDefaultToPointAndMap()
        {
            SpectrometerCalibrationOptions options = new SpectrometerCalibrationOptions();
            Assert.Equal(CalibrateSteps.PointAndMap, options.CalibrateSteps);
            Assert.Equal(3.5, options.ZeroPeakSigmaFactor);
            Assert.Empty(options.LeftPeakData);
            Assert.Empty(options.RightPeakData);
        }
    }
}

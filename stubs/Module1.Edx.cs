// Stand-in for the native EDX functions of the SydaLia C++ library (spectrum views,
// quant maps, event acquisition, element and oxide conversion), the
// AcquisitionState XML reader and writer, and the roughness containers.
using System;

internal partial class Module1
{
    internal static double GridSpectrumViewGetOffset(long view) { throw new NotImplementedException(); }
    internal static void GridSpectrumViewSetOffset(long view, double value) { throw new NotImplementedException(); }
    internal static double GridSpectrumViewGetDispersion(long view) { throw new NotImplementedException(); }
    internal static void GridSpectrumViewSetDispersion(long view, double value) { throw new NotImplementedException(); }
    internal static unsafe double uij(EdxLineSpectrumView* view) { throw new NotImplementedException(); }
    internal static unsafe void uik(EdxLineSpectrumView* view, double value) { throw new NotImplementedException(); }
    internal static unsafe double uil(EdxLineSpectrumView* view) { throw new NotImplementedException(); }
    internal static unsafe void uim(EdxLineSpectrumView* view, double value) { throw new NotImplementedException(); }
    internal static unsafe void DestroyEventAcquisition(SydaLia.App.EdsEventAcquisition* acquisition) { throw new NotImplementedException(); }
    internal static unsafe void sup(SydaLia.Spectroscopy.QuantMap* quantMap, uint flags) { throw new NotImplementedException(); }
    internal static void sup(ulong quantMap, uint flags) { throw new NotImplementedException(); }
    internal static unsafe ulong ugr(SydaLia.Spectroscopy.GridSpectrum* spectrum) { throw new NotImplementedException(); }
    internal static unsafe ulong ugs(SydaLia.Spectroscopy.GridSpectrum* spectrum) { throw new NotImplementedException(); }
    internal static unsafe ulong ugt(SydaLia.Spectroscopy.GridSpectrum* spectrum) { throw new NotImplementedException(); }
    internal static unsafe ulong uhw(SydaLia.Spectroscopy.LineSpectrum* spectrum) { throw new NotImplementedException(); }
    internal static unsafe ulong uhx(SydaLia.Spectroscopy.LineSpectrum* spectrum) { throw new NotImplementedException(); }
    internal static int rxw(int value) { throw new NotImplementedException(); }
    internal static SydaLia.Spectroscopy.Element san(SydaLia.Net.Edx.Element element) { throw new NotImplementedException(); }
    internal static SydaLia.Net.FiberMeasurementData kqc(SydaLia.App.FiberMeasurementData data) { throw new NotImplementedException(); }
    internal static SydaLia.Net.PoreMeasurementData kqc(SydaLia.App.PoreMeasurementData data) { throw new NotImplementedException(); }
    internal static SydaLia.Net.AcquisitionState ldx(string xml) { throw new NotImplementedException(); }
    internal static string ldy(SydaLia.Net.AcquisitionState state) { throw new NotImplementedException(); }
    internal static unsafe void low(std.NativeSequenceC* measurements) { throw new NotImplementedException(); }
    internal static unsafe void lpz(SydaLia.RoughnessReconstruction.Measurement* measurement) { throw new NotImplementedException(); }
    internal static unsafe void kow(SydaLia.AcquisitionState* state) { throw new NotImplementedException(); }
    internal static unsafe void qvp(SydaLia.Net.ai.__l2.LogFilterBinder* binder, int level, std.bj* context, std.bj* message) { throw new NotImplementedException(); }
}

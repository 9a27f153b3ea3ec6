/*
 * Connects to the instrument at localhost, prints its identity and mode, then drives it step by
 * step. It subscribes to stage reports, sets high tension and field width and reads them back,
 * moves the stage, saves a SEM image and acquires a spectrum. The using block disposes the
 * connection when Main ends, even after an exception.
 */
using System;
using System.Drawing.Imaging;
using System.Linq;
using SydaLia.Net;
using SydaLia.Net.Edx;

namespace Example
{
    // Shows the library at work on the simulated Phenom: an event, a setting, a stage move, a SEM image saved
    // as PNG (first argument, default sem.png) and an X-ray spectrum.
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string file = args.Length > 0 ? args[0] : "sem.png";
            using (Phenom phenom = new Phenom("localhost"))
            {
                VersionInfo version = phenom.VersionInfo;
                Console.WriteLine("Connected to {0}: {1} {2} ({3}), mode {4}",
                    phenom.Address, version.InstrumentType, version.Edition, phenom.InstrumentID, phenom.GetOperationalMode());

                // Subscribed before MoveTo so that any stage report raised by that move is
                // printed; positions arrive in metres and are shown in millimetres.
                phenom.StageModeAndPositionChanged += position =>
                    Console.WriteLine("  event: stage at x = {0:0.000} mm, y = {1:0.000} mm", position.X * 1e3, position.Y * 1e3);

                phenom.SetSemHighTension(10000);
                // Field width is in metres: 200e-6 m is printed as 200 um.
                phenom.SetHFW(200e-6);
                Console.WriteLine("High tension {0} V, field width {1:0} um", phenom.GetSemHighTension(), phenom.GetHFW() * 1e6);

                phenom.MoveTo(1.5e-3, -0.5e-3);

                PhenomImage image = phenom.SemAcquireImage(new Size(512, 384), 4, DetectorMode.All);
                using (System.Drawing.Bitmap bitmap = image.Image.ToBitmap())
                {
                    bitmap.Save(file, ImageFormat.Png);
                }
                Console.WriteLine("SEM image {0} x {1}, {2} frames, pixel size {3:0.000} um, at {4:0.000} mm, {5:0.000} mm: saved to {6}",
                    image.Image.Width, image.Image.Height, image.Metadata.Integrations, image.Metadata.PixelSize.Width * 1e6,
                    image.Metadata.Position.X * 1e3, image.Metadata.Position.Y * 1e3, file);

                Spectrum spectrum = phenom.AcquireSpectrum(2.0);
                // Array.IndexOf returns the first channel holding the maximum, so ties pick the
                // lowest energy; Max throws on a spectrum with no channels.
                int peak = Array.IndexOf(spectrum.ToArray(), spectrum.Max());
                // Adding 0.5 gives the middle of the channel: offset 0, dispersion 10 eV and peak
                // 100 give 100.5 * 10 = 1005 eV; counts are summed as long so a large total cannot
                // overflow int.
                Console.WriteLine("Spectrum of 2 s live time: {0} channels, {1} counts, highest channel at {2:0} eV",
                    spectrum.Count, spectrum.Sum(c => (long)c), spectrum.Offset + (peak + 0.5) * spectrum.Dispersion);
            }
        }
    }
}

/*
 * Tests the acquisition metadata in three ways. An XML round trip must return every property
 * unchanged. Each detector-segment predicate must accept exactly one on/off/invert pattern. XML
 * parsing must throw SerializationException for truncated, wrongly rooted or badly valued input.
 * The round-trip state holds values that survive only if nothing is lost on the way: doubles with
 * no short decimal form, the smallest subnormal, double.MaxValue, a UTC time with sub-second
 * ticks, and a label with XML-special characters and a CRLF.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Xunit;
using DrawingColor = System.Drawing.Color;

namespace SydaLia.Net.Tests
{
    public class EdxTests
    {
        [Fact]
        public void AcquisitionStateXmlRoundTripKeepsEveryProperty()
        {
            // third and sum have no short exact decimal form, so they only come back equal if the
            // XML keeps every bit; tiny is the smallest positive subnormal double.
            double third = 1.0 / 3, tiny = 5e-324, sum = 0.1 + 0.2;
            AcquisitionState state = new AcquisitionState
            {
                AcquisitionType = AcquisitionType.Sem, InstrumentType = "Phenom XL", InstrumentEdition = "G2",
                ScanHW = "scan", AcqHW = "acq", SoftwareVersion = "6.1", InstrumentID = "MVE01", ApplicationID = "app",
                DatabarHeight = 48, DatabarFields = 0xF0F0u, DatabarLabel = "sample <1> & \"2\"\r\nline 2", DisplayWidth = third,
                PixelSize = new SizeD(1e-9 * third, tiny), Time = new DateTime(2024, 2, 29, 23, 59, 58, DateTimeKind.Utc).AddTicks(1234567),
                CurrentUser = "üser", SourceTilt = new Vector2D(-third, sum), Stigmator = new Vector2D(Math.PI, -Math.E), Integrations = 16,
                Position = new PointD(-1.25e-3, sum), Rotation = -Math.PI / 7, Dwelltime = 2.5e-7, WorkingDistance = 0.0043,
                SourceTime = 1234.5, HighVoltage = -15000, EmissionCurrent = 3.3e-8, EmissionCurrentPresetName = "image",
                FilamentPower = double.MaxValue, Segments = new[] { DetectorSegment.On, DetectorSegment.Invert, DetectorSegment.Off, DetectorSegment.On },
                Detector = DetectorMode.Mix, DetectorMix = new DetectorMixFactors { Bsd = third, Sed = 1 - third },
                AppliedContrast = 1.1, AppliedBrightness = 0.45, AppliedGamma = 2.2, DisplayBlackLevel = 0.01, DisplayWhiteLevel = 0.99,
                SampleHolderType = 3, SampleHolderID = "SH-7", SpotSize = 3.7, SpotPresetName = "point", BeamShift = new PointD(1e-6, -2e-6),
                ScanCenter = new PointD(0.5, -0.5), ScanScale = 0.75, Interlace = 2, BsdGain = 7, BsdOffset = -0.2, BsdMixFactor = 0.6,
                SedGain = 8, SedOffset = 0.3, SedScintillatorVoltage = 9000, SedMixFactor = 0.4,
                MultiStage = new Dictionary<MultiStageAxisId, double> { { MultiStageAxisId.Tilt, sum }, { MultiStageAxisId.XPrime, -third } },
                SampleRadius = 0.0125, SampleHeight = -1e-4, SamplePressureEstimate = 60, SourceId = "CeB6",
                CropHint = new Rectangle(10, 20, 300, 400),
                Annotations = new Annotation[]
                {
                    new LengthAnnotation { Line = new LineD(new PointD(1, 2), new PointD(third, 4)) },
                    new TextAnnotation { Position = new PointD(5, 6), Text = "fibre" },
                    new AngleAnnotation { Line1 = new LineD(new PointD(0, 0), new PointD(1, 0)), Line2 = new LineD(new PointD(0, 0), new PointD(0, sum)) },
                    new ArcAnnotation { Center = new PointD(7, 8), Radius = third, StartAngle = -1, EndAngle = 2 },
                },
                ColorLabels = new[] { new ColorLabel(DrawingColor.FromArgb(10, 20, 30, 40), "iron"), new ColorLabel(DrawingColor.Red, "copper") },
                StemMixFactor = 0.25,
                StemSegmentSelection = new StemSegmentSelection { A = DetectorSegment.On, B = DetectorSegment.Invert, C = DetectorSegment.Off, D = DetectorSegment.On },
            };

            // Serialises to XML text and parses it back with the static FromXml, so both
            // directions are exercised in one pass.
            AcquisitionState back = AcquisitionStateExt.FromXml(state.ToXml());

            // strict: true also fails when back carries members that state lacks, not just when
            // values differ.
            Assert.Equivalent(state, back, strict: true);
            // Equivalent does not pin collection order, so the order of the four segments is
            // checked separately with Assert.Equal.
            Assert.Equal(state.Segments, back.Segments);
            // DateTime equality ignores Kind, so the UTC marking is checked on its own.
            Assert.Equal(DateTimeKind.Utc, back.Time.Kind);
            // System.Drawing colour equality also compares whether the colour is named, so this
            // shows the label returns as the named Red and not only as the same ARGB value.
            Assert.Equal(DrawingColor.Red, back.ColorLabels[1].Color);
            // Annotations is typed as the base class, so the concrete subtype of each element is
            // compared in order.
            Assert.Equal(new[] { typeof(LengthAnnotation), typeof(TextAnnotation), typeof(AngleAnnotation), typeof(ArcAnnotation) },
                Array.ConvertAll(back.Annotations, a => a.GetType()));
        }

        [Fact]
        public void BsdSegmentChecksMatchOnlyTheirPattern()
        {
            DetectorSegment on = DetectorSegment.On, off = DetectorSegment.Off, inv = DetectorSegment.Invert;
            // Rows 0 to 6 line up with the check of the same index; rows 7 (only three segments)
            // and 8 (all inverted) must satisfy no check at all.
            DetectorSegment[][] patterns =
            {
                new[] { on, on, on, on }, new[] { on, on, inv, inv }, new[] { on, inv, on, inv },
                new[] { on, off, off, off }, new[] { off, on, off, off }, new[] { off, off, on, off }, new[] { off, off, off, on },
                new[] { on, on, on }, new[] { inv, inv, inv, inv },
            };
            Func<AcquisitionState, bool>[] checks =
            {
                s => s.IsBsdAllSegment(), s => s.IsBsdNorthSouthSegment(), s => s.IsBsdEastWestSegment(),
                s => s.IsBsdASegment(), s => s.IsBsdBSegment(), s => s.IsBsdCSegment(), s => s.IsBsdDSegment(),
            };
            for (int p = 0; p < patterns.Length; p++)
            {
                AcquisitionState state = new AcquisitionState { Segments = patterns[p] };
                for (int c = 0; c < checks.Length; c++)
                {
                    // A check must pass exactly when the pattern index equals the check index: for
                    // example, pattern 1 (on, on, inv, inv) passes only the north-south check at
                    // index 1.
                    Assert.True(checks[c](state) == (p == c), "pattern " + p + ", check " + c);
                }
            }
        }

        [Fact]
        public void FromXmlRefusesMalformedForeignOrInvalidXml()
        {
            // A valid document, so the later Replace makes only the segment value invalid.
            string xml = new AcquisitionState { Segments = new[] { DetectorSegment.On } }.ToXml();
            // Unterminated tag: the XML is malformed.
            Assert.Throws<SerializationException>(() => AcquisitionStateExt.FromXml("<AcquisitionState"));
            // Well-formed XML, but with a different root element.
            Assert.Throws<SerializationException>(() => AcquisitionStateExt.FromXml("<Image><SourceId>W</SourceId></Image>"));
            // Well-formed and rightly rooted, but the segment holds a name that is no
            // DetectorSegment member; Assert.Throws wants exactly SerializationException, so any
            // other exception type fails the test.
            Assert.Throws<SerializationException>(() => AcquisitionStateExt.FromXml(xml.Replace(">On<", ">Sideways<")));
        }
    }
}

/*
 * Represents a colour as four bytes, for alpha, red, green and blue, and offers a set of named
 * preset colours. A value can be built three ways. FromArgb copies all four bytes. FromRgb goes
 * through the private constructor with alpha fixed at 255. Each named static property fills a
 * fresh local and returns it. Equality compares all four bytes, so two presets with different
 * names but identical bytes compare equal, and ToString prints the channels in the same A, R, G, B
 * order the fields are declared in. No state is shared between calls: every read or factory call
 * yields an independent copy.
 */
namespace SydaLia.Net
{
    /// <summary>
    /// Mutable value type. The four public fields can be written directly, and because this is a
    /// struct, assigning, passing or returning it copies all four bytes, so changing a copy never
    /// alters a preset or the caller's variable. default(Color) has every channel at 0, which is
    /// neither Black (alpha 255) nor Transparent (red, green and blue at 255).
    /// </summary>
    public struct Color
    {
        /// <summary>
        /// Opacity channel, 0 to 255. Every named preset sets it to 255 except Transparent, which
        /// sets 0, and FromRgb always sets 255.
        /// </summary>
        public byte Alpha;
        /// <summary>
        /// Red channel, 0 to 255, printed by ToString after the R= label.
        /// </summary>
        public byte Red2;
        /// <summary>
        /// Green channel, 0 to 255, printed after G=.
        /// </summary>
        public byte Green2;
        /// <summary>
        /// Blue channel, 0 to 255, printed after B=. If a field is added, it must also be assigned
        /// in FromArgb, the constructor and every preset getter, because the compiler rejects
        /// returning a struct local or leaving a constructor until every field has been set.
        /// </summary>
        public byte Blue2;

        /// <summary>
        /// Builds a colour from all four channels in alpha, red, green, blue order; no range check
        /// is needed because each argument is already a byte. Example: FromArgb(128, 255, 0, 0)
        /// gives a half-opaque red that prints as {A=128, R=255, G=0, B=0} and does not equal Red,
        /// whose alpha is 255.
        /// </summary>
        public static Color FromArgb(byte alpha, byte red, byte green, byte blue)
        {
            // The local starts unassigned, and C# accepts returning it only because all four
            // fields are assigned below, so no constructor call is needed.
            Color color;
            color.Alpha = alpha;
            color.Red2 = red;
            color.Green2 = green;
            color.Blue2 = blue;
            return color;
        }

        /// <summary>
        /// Opaque shortcut that passes the three channels to the private constructor with alpha
        /// fixed at byte.MaxValue (255). FromRgb(x, y, z) always equals FromArgb(255, x, y, z); for
        /// example, FromRgb(255, 0, 0) == Red is true.
        /// </summary>
        public static Color FromRgb(byte red, byte green, byte blue)
        {
            // The named arguments match the constructor's parameter names; they only label the
            // values and do not change which field each value lands in.
            return new Color(alpha: byte.MaxValue, red: red, green: green, blue: blue);
        }

        /// <summary>
        /// Compares all four bytes, in the order alpha, red, green, then blue, and the &amp;&amp;
        /// stops at the first mismatch, so blue decides only when the first three match.
        /// FromArgb(0, 255, 255, 255) == White is false because alpha differs even though the
        /// colour channels match. Aqua == Cyan is true because both hold 0, 255, 255 at alpha 255.
        /// </summary>
        public static bool operator ==(Color left, Color right)
        {
            if (left.Alpha == right.Alpha && left.Red2 == right.Red2 && left.Green2 == right.Green2)
                return left.Blue2 == right.Blue2;
            return false;
        }

        /// <summary>
        /// Defined as the exact negation of ==, so the two operators can never disagree, and any
        /// change to what counts as equal belongs in == alone.
        /// </summary>
        public static bool operator !=(Color left, Color right)
        {
            if (!(left == right))
                return true;
            return false;
        }

        /// <summary>
        /// The braces are doubled in the format string so that they appear literally around the
        /// output. Example: Gold yields {A=255, R=255, G=215, B=0}, and each value prints as a
        /// plain decimal number with no padding.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{{A={0}, R={1}, G={2}, B={3}}}", this.Alpha, this.Red2, this.Green2, this.Blue2);
        }

        /// <summary>
        /// Each preset getter fills a new local and returns it, so every read produces a fresh
        /// copy, and writing to a returned value cannot change what the next read returns.
        /// AliceBlue is 240, 248, 255 at full alpha.
        /// </summary>
        public static Color AliceBlue
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 240;
                color.Green2 = 248;
                color.Blue2 = byte.MaxValue;
                return color;
            }
        }

        /// <summary>
        /// 250, 235, 215, opaque. It differs from White in all three colour channels, so
        /// AntiqueWhite == White fails at the red test.
        /// </summary>
        public static Color AntiqueWhite
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 250;
                color.Green2 = 235;
                color.Blue2 = 215;
                return color;
            }
        }

        /// <summary>
        /// Same bytes as Cyan (0, 255, 255, alpha 255), so both print {A=255, R=0, G=255, B=255}
        /// and compare equal; == compares bytes, not names.
        /// </summary>
        public static Color Aqua
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 0;
                color.Green2 = byte.MaxValue;
                color.Blue2 = byte.MaxValue;
                return color;
            }
        }

        /// <summary>
        /// 127, 255, 212, opaque. It shares alpha, red and green with Chartreuse (127, 255, 0), so
        /// comparing the two runs through to the blue test before returning false.
        /// </summary>
        public static Color Aquamarine
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 127;
                color.Green2 = byte.MaxValue;
                color.Blue2 = 212;
                return color;
            }
        }

        /// <summary>
        /// 240, 255, 255, opaque. Against AliceBlue (240, 248, 255) only green differs, so ==
        /// returns false at the green test without reaching blue.
        /// </summary>
        public static Color Azure
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 240;
                color.Green2 = byte.MaxValue;
                color.Blue2 = byte.MaxValue;
                return color;
            }
        }

        /// <summary>
        /// 245, 245, 220, opaque. Red and green match WhiteSmoke's 245, and blue (220 against 245)
        /// alone makes them unequal.
        /// </summary>
        public static Color Beige
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 245;
                color.Green2 = 245;
                color.Blue2 = 220;
                return color;
            }
        }

        /// <summary>
        /// Red uses byte.MaxValue, which is the same 255 as the literal used for alpha; the presets
        /// use the two spellings interchangeably. Bisque is 255, 228, 196.
        /// </summary>
        public static Color Bisque
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 228;
                color.Blue2 = 196;
                return color;
            }
        }

        /// <summary>
        /// All colour channels 0 with alpha 255. It does not equal default(Color) or FromArgb(0, 0,
        /// 0, 0), since both of those have alpha 0.
        /// </summary>
        public static Color Black
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 0;
                color.Green2 = 0;
                color.Blue2 = 0;
                return color;
            }
        }

        /// <summary>
        /// 255, 235, 205, opaque; prints {A=255, R=255, G=235, B=205}.
        /// </summary>
        public static Color BlanchedAlmond
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 235;
                color.Blue2 = 205;
                return color;
            }
        }

        /// <summary>
        /// Only the blue channel is at 255 (0, 0, 255, opaque), so FromRgb(0, 0, 255) returns an
        /// equal value.
        /// </summary>
        public static Color Blue
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 0;
                color.Green2 = 0;
                color.Blue2 = byte.MaxValue;
                return color;
            }
        }

        /// <summary>
        /// 138, 43, 226, opaque. The same colour can be rebuilt with FromRgb(138, 43, 226) or
        /// FromArgb(255, 138, 43, 226), and both compare equal to it.
        /// </summary>
        public static Color BlueViolet
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 138;
                color.Green2 = 43;
                color.Blue2 = 226;
                return color;
            }
        }

        /// <summary>
        /// 165, 42, 42, opaque. Green and blue are equal, the same pattern as Firebrick (178, 34,
        /// 34) and IndianRed (205, 92, 92).
        /// </summary>
        public static Color Brown
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 165;
                color.Green2 = 42;
                color.Blue2 = 42;
                return color;
            }
        }

        /// <summary>
        /// 222, 184, 135, opaque.
        /// </summary>
        public static Color BurlyWood
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 222;
                color.Green2 = 184;
                color.Blue2 = 135;
                return color;
            }
        }

        /// <summary>
        /// 95, 158, 160, opaque. Green and blue differ by only 2, but == needs exact byte matches,
        /// so close values are still unequal.
        /// </summary>
        public static Color CadetBlue
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 95;
                color.Green2 = 158;
                color.Blue2 = 160;
                return color;
            }
        }

        /// <summary>
        /// 127, 255, 0, opaque, with green at byte.MaxValue.
        /// </summary>
        public static Color Chartreuse
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 127;
                color.Green2 = byte.MaxValue;
                color.Blue2 = 0;
                return color;
            }
        }

        /// <summary>
        /// 210, 105, 30, opaque; prints {A=255, R=210, G=105, B=30}.
        /// </summary>
        public static Color Chocolate
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 210;
                color.Green2 = 105;
                color.Blue2 = 30;
                return color;
            }
        }

        /// <summary>
        /// 255, 127, 80, opaque.
        /// </summary>
        public static Color Coral
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 127;
                color.Blue2 = 80;
                return color;
            }
        }

        /// <summary>
        /// 100, 149, 237, opaque.
        /// </summary>
        public static Color CornflowerBlue
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 100;
                color.Green2 = 149;
                color.Blue2 = 237;
                return color;
            }
        }

        /// <summary>
        /// 255, 248, 220, opaque. Green matches AliceBlue's 248, but red and blue differ.
        /// </summary>
        public static Color Cornsilk
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 248;
                color.Blue2 = 220;
                return color;
            }
        }

        /// <summary>
        /// 220, 20, 60, opaque.
        /// </summary>
        public static Color Crimson
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 220;
                color.Green2 = 20;
                color.Blue2 = 60;
                return color;
            }
        }

        /// <summary>
        /// Holds the same bytes as Aqua, so code that tests == against Aqua also matches Cyan, and
        /// once built the two values cannot be told apart.
        /// </summary>
        public static Color Cyan
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 0;
                color.Green2 = byte.MaxValue;
                color.Blue2 = byte.MaxValue;
                return color;
            }
        }

        /// <summary>
        /// 0, 0, 139, opaque. The value 139 also sets the non-zero channels of DarkCyan,
        /// DarkMagenta and DarkRed.
        /// </summary>
        public static Color DarkBlue
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 0;
                color.Green2 = 0;
                color.Blue2 = 139;
                return color;
            }
        }

        /// <summary>
        /// 0, 139, 139, opaque.
        /// </summary>
        public static Color DarkCyan
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 0;
                color.Green2 = 139;
                color.Blue2 = 139;
                return color;
            }
        }

        /// <summary>
        /// 184, 134, 11, opaque.
        /// </summary>
        public static Color DarkGoldenrod
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 184;
                color.Green2 = 134;
                color.Blue2 = 11;
                return color;
            }
        }

        /// <summary>
        /// 169 on each colour channel, which is more than Gray's 128, so by value DarkGray is the
        /// lighter of the two; the names carry no numeric ordering.
        /// </summary>
        public static Color DarkGray
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 169;
                color.Green2 = 169;
                color.Blue2 = 169;
                return color;
            }
        }

        /// <summary>
        /// 0, 100, 0, opaque.
        /// </summary>
        public static Color DarkGreen
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 0;
                color.Green2 = 100;
                color.Blue2 = 0;
                return color;
            }
        }

        /// <summary>
        /// 189, 183, 107, opaque.
        /// </summary>
        public static Color DarkKhaki
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 189;
                color.Green2 = 183;
                color.Blue2 = 107;
                return color;
            }
        }

        /// <summary>
        /// 139, 0, 139, opaque; red and blue are equal and green is 0.
        /// </summary>
        public static Color DarkMagenta
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 139;
                color.Green2 = 0;
                color.Blue2 = 139;
                return color;
            }
        }

        /// <summary>
        /// 85, 107, 47, opaque.
        /// </summary>
        public static Color DarkOliveGreen
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 85;
                color.Green2 = 107;
                color.Blue2 = 47;
                return color;
            }
        }

        /// <summary>
        /// 255, 140, 0, opaque. Only green separates it from Orange (255, 165, 0) and Gold (255,
        /// 215, 0).
        /// </summary>
        public static Color DarkOrange
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 140;
                color.Blue2 = 0;
                return color;
            }
        }

        /// <summary>
        /// 153, 50, 204, opaque.
        /// </summary>
        public static Color DarkOrchid
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 153;
                color.Green2 = 50;
                color.Blue2 = 204;
                return color;
            }
        }

        /// <summary>
        /// 139, 0, 0, opaque; the red-only counterpart of DarkBlue's 139.
        /// </summary>
        public static Color DarkRed
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 139;
                color.Green2 = 0;
                color.Blue2 = 0;
                return color;
            }
        }

        /// <summary>
        /// 233, 150, 122, opaque. Blue matches LightSalmon's 122, but red and green differ.
        /// </summary>
        public static Color DarkSalmon
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 233;
                color.Green2 = 150;
                color.Blue2 = 122;
                return color;
            }
        }

        /// <summary>
        /// 143, 188, 143, opaque.
        /// </summary>
        public static Color DarkSeaGreen
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 143;
                color.Green2 = 188;
                color.Blue2 = 143;
                return color;
            }
        }

        /// <summary>
        /// 72, 61, 139, opaque.
        /// </summary>
        public static Color DarkSlateBlue
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 72;
                color.Green2 = 61;
                color.Blue2 = 139;
                return color;
            }
        }

        /// <summary>
        /// 47, 79, 79, opaque.
        /// </summary>
        public static Color DarkSlateGray
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 47;
                color.Green2 = 79;
                color.Blue2 = 79;
                return color;
            }
        }

        /// <summary>
        /// 0, 206, 209, opaque.
        /// </summary>
        public static Color DarkTurquoise
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 0;
                color.Green2 = 206;
                color.Blue2 = 209;
                return color;
            }
        }

        /// <summary>
        /// 148, 0, 211, opaque.
        /// </summary>
        public static Color DarkViolet
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 148;
                color.Green2 = 0;
                color.Blue2 = 211;
                return color;
            }
        }

        /// <summary>
        /// 255, 20, 147, opaque.
        /// </summary>
        public static Color DeepPink
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 20;
                color.Blue2 = 147;
                return color;
            }
        }

        /// <summary>
        /// 0, 191, 255, opaque.
        /// </summary>
        public static Color DeepSkyBlue
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 0;
                color.Green2 = 191;
                color.Blue2 = byte.MaxValue;
                return color;
            }
        }

        /// <summary>
        /// 105 on each colour channel, the darkest of the equal-channel greys after Black.
        /// </summary>
        public static Color DimGray
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 105;
                color.Green2 = 105;
                color.Blue2 = 105;
                return color;
            }
        }

        /// <summary>
        /// 30, 144, 255, opaque.
        /// </summary>
        public static Color DodgerBlue
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 30;
                color.Green2 = 144;
                color.Blue2 = byte.MaxValue;
                return color;
            }
        }

        /// <summary>
        /// 178, 34, 34, opaque.
        /// </summary>
        public static Color Firebrick
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 178;
                color.Green2 = 34;
                color.Blue2 = 34;
                return color;
            }
        }

        /// <summary>
        /// 255, 250, 240, opaque.
        /// </summary>
        public static Color FloralWhite
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 250;
                color.Blue2 = 240;
                return color;
            }
        }

        /// <summary>
        /// 34, 139, 34, opaque.
        /// </summary>
        public static Color ForestGreen
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 34;
                color.Green2 = 139;
                color.Blue2 = 34;
                return color;
            }
        }

        /// <summary>
        /// Same bytes as Magenta (255, 0, 255, opaque), so Fuchsia == Magenta is true.
        /// </summary>
        public static Color Fuchsia
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 0;
                color.Blue2 = byte.MaxValue;
                return color;
            }
        }

        /// <summary>
        /// 220 on each colour channel, opaque.
        /// </summary>
        public static Color Gainsboro
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 220;
                color.Green2 = 220;
                color.Blue2 = 220;
                return color;
            }
        }

        /// <summary>
        /// 248, 248, 255, opaque.
        /// </summary>
        public static Color GhostWhite
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 248;
                color.Green2 = 248;
                color.Blue2 = byte.MaxValue;
                return color;
            }
        }

        /// <summary>
        /// 255, 215, 0, opaque.
        /// </summary>
        public static Color Gold
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 215;
                color.Blue2 = 0;
                return color;
            }
        }

        /// <summary>
        /// 218, 165, 32, opaque.
        /// </summary>
        public static Color Goldenrod
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 218;
                color.Green2 = 165;
                color.Blue2 = 32;
                return color;
            }
        }

        /// <summary>
        /// 128 on each colour channel. Like Silver (192), DarkGray (169), LightGray (211), DimGray
        /// (105), Gainsboro (220) and WhiteSmoke (245), it has equal red, green and blue.
        /// </summary>
        public static Color Gray
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 128;
                color.Green2 = 128;
                color.Blue2 = 128;
                return color;
            }
        }

        /// <summary>
        /// The green channel is only 128, not 255. The full-intensity green is Lime (0, 255, 0), so
        /// Green == FromRgb(0, 255, 0) is false.
        /// </summary>
        public static Color Green
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 0;
                color.Green2 = 128;
                color.Blue2 = 0;
                return color;
            }
        }

        /// <summary>
        /// 173, 255, 47, opaque.
        /// </summary>
        public static Color GreenYellow
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 173;
                color.Green2 = byte.MaxValue;
                color.Blue2 = 47;
                return color;
            }
        }

        /// <summary>
        /// 240, 255, 240, opaque. It shares red and green with Azure (240, 255, 255), so comparing
        /// the two reaches the blue test.
        /// </summary>
        public static Color Honeydew
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 240;
                color.Green2 = byte.MaxValue;
                color.Blue2 = 240;
                return color;
            }
        }

        /// <summary>
        /// 255, 105, 180, opaque.
        /// </summary>
        public static Color HotPink
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 105;
                color.Blue2 = 180;
                return color;
            }
        }

        /// <summary>
        /// 205, 92, 92, opaque.
        /// </summary>
        public static Color IndianRed
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 205;
                color.Green2 = 92;
                color.Blue2 = 92;
                return color;
            }
        }

        /// <summary>
        /// 75, 0, 130, opaque.
        /// </summary>
        public static Color Indigo
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 75;
                color.Green2 = 0;
                color.Blue2 = 130;
                return color;
            }
        }

        /// <summary>
        /// 255, 255, 240, opaque. It equals White in alpha, red and green, and differs only in
        /// blue.
        /// </summary>
        public static Color Ivory
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = byte.MaxValue;
                color.Blue2 = 240;
                return color;
            }
        }

        /// <summary>
        /// 240, 230, 140, opaque.
        /// </summary>
        public static Color Khaki
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 240;
                color.Green2 = 230;
                color.Blue2 = 140;
                return color;
            }
        }

        /// <summary>
        /// 230, 230, 250, opaque.
        /// </summary>
        public static Color Lavender
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 230;
                color.Green2 = 230;
                color.Blue2 = 250;
                return color;
            }
        }

        /// <summary>
        /// 255, 240, 245, opaque.
        /// </summary>
        public static Color LavenderBlush
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 240;
                color.Blue2 = 245;
                return color;
            }
        }

        /// <summary>
        /// 124, 252, 0, opaque.
        /// </summary>
        public static Color LawnGreen
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 124;
                color.Green2 = 252;
                color.Blue2 = 0;
                return color;
            }
        }

        /// <summary>
        /// 255, 250, 205, opaque.
        /// </summary>
        public static Color LemonChiffon
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 250;
                color.Blue2 = 205;
                return color;
            }
        }

        /// <summary>
        /// 173, 216, 230, opaque.
        /// </summary>
        public static Color LightBlue
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 173;
                color.Green2 = 216;
                color.Blue2 = 230;
                return color;
            }
        }

        /// <summary>
        /// 240, 128, 128, opaque.
        /// </summary>
        public static Color LightCoral
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 240;
                color.Green2 = 128;
                color.Blue2 = 128;
                return color;
            }
        }

        /// <summary>
        /// 224, 255, 255, opaque.
        /// </summary>
        public static Color LightCyan
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 224;
                color.Green2 = byte.MaxValue;
                color.Blue2 = byte.MaxValue;
                return color;
            }
        }

        /// <summary>
        /// 250, 250, 210, opaque.
        /// </summary>
        public static Color LightGoldenrodYellow
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 250;
                color.Green2 = 250;
                color.Blue2 = 210;
                return color;
            }
        }

        /// <summary>
        /// 211 on each colour channel, opaque.
        /// </summary>
        public static Color LightGray
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 211;
                color.Green2 = 211;
                color.Blue2 = 211;
                return color;
            }
        }

        /// <summary>
        /// 144, 238, 144, opaque.
        /// </summary>
        public static Color LightGreen
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 144;
                color.Green2 = 238;
                color.Blue2 = 144;
                return color;
            }
        }

        /// <summary>
        /// 255, 182, 193, opaque.
        /// </summary>
        public static Color LightPink
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 182;
                color.Blue2 = 193;
                return color;
            }
        }

        /// <summary>
        /// 255, 160, 122, opaque.
        /// </summary>
        public static Color LightSalmon
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 160;
                color.Blue2 = 122;
                return color;
            }
        }

        /// <summary>
        /// 32, 178, 170, opaque.
        /// </summary>
        public static Color LightSeaGreen
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 32;
                color.Green2 = 178;
                color.Blue2 = 170;
                return color;
            }
        }

        /// <summary>
        /// 135, 206, 250, opaque. It shares red and green with SkyBlue (135, 206, 235), so only
        /// blue separates them under ==.
        /// </summary>
        public static Color LightSkyBlue
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 135;
                color.Green2 = 206;
                color.Blue2 = 250;
                return color;
            }
        }

        /// <summary>
        /// 119, 136, 153, opaque.
        /// </summary>
        public static Color LightSlateGray
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 119;
                color.Green2 = 136;
                color.Blue2 = 153;
                return color;
            }
        }

        /// <summary>
        /// 176, 196, 222, opaque.
        /// </summary>
        public static Color LightSteelBlue
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 176;
                color.Green2 = 196;
                color.Blue2 = 222;
                return color;
            }
        }

        /// <summary>
        /// 255, 255, 224, opaque.
        /// </summary>
        public static Color LightYellow
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = byte.MaxValue;
                color.Blue2 = 224;
                return color;
            }
        }

        /// <summary>
        /// Green at 255 with red and blue at 0, so FromRgb(0, 255, 0) == Lime is true.
        /// </summary>
        public static Color Lime
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 0;
                color.Green2 = byte.MaxValue;
                color.Blue2 = 0;
                return color;
            }
        }

        /// <summary>
        /// 50, 205, 50, opaque.
        /// </summary>
        public static Color LimeGreen
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 50;
                color.Green2 = 205;
                color.Blue2 = 50;
                return color;
            }
        }

        /// <summary>
        /// 250, 240, 230, opaque.
        /// </summary>
        public static Color Linen
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 250;
                color.Green2 = 240;
                color.Blue2 = 230;
                return color;
            }
        }

        /// <summary>
        /// Byte-for-byte the same as Fuchsia, so either name satisfies an == test against the
        /// other.
        /// </summary>
        public static Color Magenta
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 0;
                color.Blue2 = byte.MaxValue;
                return color;
            }
        }

        /// <summary>
        /// 128, 0, 0, opaque. Maroon, Navy, Purple, Olive and Teal all build from 0 and 128 on the
        /// colour channels.
        /// </summary>
        public static Color Maroon
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 128;
                color.Green2 = 0;
                color.Blue2 = 0;
                return color;
            }
        }

        /// <summary>
        /// 102, 205, 170, opaque.
        /// </summary>
        public static Color MediumAquamarine
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 102;
                color.Green2 = 205;
                color.Blue2 = 170;
                return color;
            }
        }

        /// <summary>
        /// 0, 0, 205, opaque.
        /// </summary>
        public static Color MediumBlue
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 0;
                color.Green2 = 0;
                color.Blue2 = 205;
                return color;
            }
        }

        /// <summary>
        /// 186, 85, 211, opaque.
        /// </summary>
        public static Color MediumOrchid
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 186;
                color.Green2 = 85;
                color.Blue2 = 211;
                return color;
            }
        }

        /// <summary>
        /// 147, 112, 219, opaque.
        /// </summary>
        public static Color MediumPurple
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 147;
                color.Green2 = 112;
                color.Blue2 = 219;
                return color;
            }
        }

        /// <summary>
        /// 60, 179, 113, opaque.
        /// </summary>
        public static Color MediumSeaGreen
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 60;
                color.Green2 = 179;
                color.Blue2 = 113;
                return color;
            }
        }

        /// <summary>
        /// 123, 104, 238, opaque.
        /// </summary>
        public static Color MediumSlateBlue
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 123;
                color.Green2 = 104;
                color.Blue2 = 238;
                return color;
            }
        }

        /// <summary>
        /// 0, 250, 154, opaque.
        /// </summary>
        public static Color MediumSpringGreen
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 0;
                color.Green2 = 250;
                color.Blue2 = 154;
                return color;
            }
        }

        /// <summary>
        /// 72, 209, 204, opaque.
        /// </summary>
        public static Color MediumTurquoise
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 72;
                color.Green2 = 209;
                color.Blue2 = 204;
                return color;
            }
        }

        /// <summary>
        /// 199, 21, 133, opaque.
        /// </summary>
        public static Color MediumVioletRed
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 199;
                color.Green2 = 21;
                color.Blue2 = 133;
                return color;
            }
        }

        /// <summary>
        /// 25, 25, 112, opaque.
        /// </summary>
        public static Color MidnightBlue
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 25;
                color.Green2 = 25;
                color.Blue2 = 112;
                return color;
            }
        }

        /// <summary>
        /// 245, 255, 250, opaque.
        /// </summary>
        public static Color MintCream
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 245;
                color.Green2 = byte.MaxValue;
                color.Blue2 = 250;
                return color;
            }
        }

        /// <summary>
        /// 255, 228, 225, opaque. It shares alpha, red and green with Moccasin (255, 228, 181) and
        /// Bisque (255, 228, 196), so comparing any two of them goes through all four tests.
        /// </summary>
        public static Color MistyRose
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 228;
                color.Blue2 = 225;
                return color;
            }
        }

        /// <summary>
        /// 255, 228, 181, opaque.
        /// </summary>
        public static Color Moccasin
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 228;
                color.Blue2 = 181;
                return color;
            }
        }

        /// <summary>
        /// 255, 222, 173, opaque.
        /// </summary>
        public static Color NavajoWhite
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 222;
                color.Blue2 = 173;
                return color;
            }
        }

        /// <summary>
        /// 0, 0, 128, opaque.
        /// </summary>
        public static Color Navy
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 0;
                color.Green2 = 0;
                color.Blue2 = 128;
                return color;
            }
        }

        /// <summary>
        /// 253, 245, 230, opaque.
        /// </summary>
        public static Color OldLace
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 253;
                color.Green2 = 245;
                color.Blue2 = 230;
                return color;
            }
        }

        /// <summary>
        /// 128, 128, 0, opaque.
        /// </summary>
        public static Color Olive
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 128;
                color.Green2 = 128;
                color.Blue2 = 0;
                return color;
            }
        }

        /// <summary>
        /// 107, 142, 35, opaque.
        /// </summary>
        public static Color OliveDrab
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 107;
                color.Green2 = 142;
                color.Blue2 = 35;
                return color;
            }
        }

        /// <summary>
        /// 255, 165, 0, opaque.
        /// </summary>
        public static Color Orange
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 165;
                color.Blue2 = 0;
                return color;
            }
        }

        /// <summary>
        /// 255, 69, 0, opaque.
        /// </summary>
        public static Color OrangeRed
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 69;
                color.Blue2 = 0;
                return color;
            }
        }

        /// <summary>
        /// 218, 112, 214, opaque.
        /// </summary>
        public static Color Orchid
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 218;
                color.Green2 = 112;
                color.Blue2 = 214;
                return color;
            }
        }

        /// <summary>
        /// 238, 232, 170, opaque.
        /// </summary>
        public static Color PaleGoldenrod
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 238;
                color.Green2 = 232;
                color.Blue2 = 170;
                return color;
            }
        }

        /// <summary>
        /// 152, 251, 152, opaque.
        /// </summary>
        public static Color PaleGreen
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 152;
                color.Green2 = 251;
                color.Blue2 = 152;
                return color;
            }
        }

        /// <summary>
        /// 175, 238, 238, opaque.
        /// </summary>
        public static Color PaleTurquoise
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 175;
                color.Green2 = 238;
                color.Blue2 = 238;
                return color;
            }
        }

        /// <summary>
        /// 219, 112, 147, opaque.
        /// </summary>
        public static Color PaleVioletRed
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 219;
                color.Green2 = 112;
                color.Blue2 = 147;
                return color;
            }
        }

        /// <summary>
        /// 255, 239, 213, opaque.
        /// </summary>
        public static Color PapayaWhip
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 239;
                color.Blue2 = 213;
                return color;
            }
        }

        /// <summary>
        /// 255, 218, 185, opaque.
        /// </summary>
        public static Color PeachPuff
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 218;
                color.Blue2 = 185;
                return color;
            }
        }

        /// <summary>
        /// 205, 133, 63, opaque.
        /// </summary>
        public static Color Peru
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 205;
                color.Green2 = 133;
                color.Blue2 = 63;
                return color;
            }
        }

        /// <summary>
        /// 255, 192, 203, opaque.
        /// </summary>
        public static Color Pink
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 192;
                color.Blue2 = 203;
                return color;
            }
        }

        /// <summary>
        /// 221, 160, 221, opaque.
        /// </summary>
        public static Color Plum
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 221;
                color.Green2 = 160;
                color.Blue2 = 221;
                return color;
            }
        }

        /// <summary>
        /// 176, 224, 230, opaque.
        /// </summary>
        public static Color PowderBlue
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 176;
                color.Green2 = 224;
                color.Blue2 = 230;
                return color;
            }
        }

        /// <summary>
        /// 128, 0, 128, opaque.
        /// </summary>
        public static Color Purple
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 128;
                color.Green2 = 0;
                color.Blue2 = 128;
                return color;
            }
        }

        /// <summary>
        /// 255, 0, 0, opaque, so FromRgb(255, 0, 0) == Red is true and it prints {A=255, R=255,
        /// G=0, B=0}.
        /// </summary>
        public static Color Red
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 0;
                color.Blue2 = 0;
                return color;
            }
        }

        /// <summary>
        /// 188, 143, 143, opaque.
        /// </summary>
        public static Color RosyBrown
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 188;
                color.Green2 = 143;
                color.Blue2 = 143;
                return color;
            }
        }

        /// <summary>
        /// 65, 105, 225, opaque.
        /// </summary>
        public static Color RoyalBlue
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 65;
                color.Green2 = 105;
                color.Blue2 = 225;
                return color;
            }
        }

        /// <summary>
        /// 139, 69, 19, opaque.
        /// </summary>
        public static Color SaddleBrown
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 139;
                color.Green2 = 69;
                color.Blue2 = 19;
                return color;
            }
        }

        /// <summary>
        /// 250, 128, 114, opaque.
        /// </summary>
        public static Color Salmon
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 250;
                color.Green2 = 128;
                color.Blue2 = 114;
                return color;
            }
        }

        /// <summary>
        /// 244, 164, 96, opaque.
        /// </summary>
        public static Color SandyBrown
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 244;
                color.Green2 = 164;
                color.Blue2 = 96;
                return color;
            }
        }

        /// <summary>
        /// 46, 139, 87, opaque.
        /// </summary>
        public static Color SeaGreen
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 46;
                color.Green2 = 139;
                color.Blue2 = 87;
                return color;
            }
        }

        /// <summary>
        /// 255, 245, 238, opaque.
        /// </summary>
        public static Color SeaShell
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 245;
                color.Blue2 = 238;
                return color;
            }
        }

        /// <summary>
        /// 160, 82, 45, opaque.
        /// </summary>
        public static Color Sienna
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 160;
                color.Green2 = 82;
                color.Blue2 = 45;
                return color;
            }
        }

        /// <summary>
        /// 192 on each colour channel, opaque.
        /// </summary>
        public static Color Silver
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 192;
                color.Green2 = 192;
                color.Blue2 = 192;
                return color;
            }
        }

        /// <summary>
        /// 135, 206, 235, opaque.
        /// </summary>
        public static Color SkyBlue
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 135;
                color.Green2 = 206;
                color.Blue2 = 235;
                return color;
            }
        }

        /// <summary>
        /// 106, 90, 205, opaque.
        /// </summary>
        public static Color SlateBlue
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 106;
                color.Green2 = 90;
                color.Blue2 = 205;
                return color;
            }
        }

        /// <summary>
        /// 112, 128, 144, opaque.
        /// </summary>
        public static Color SlateGray
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 112;
                color.Green2 = 128;
                color.Blue2 = 144;
                return color;
            }
        }

        /// <summary>
        /// 255, 250, 250, opaque.
        /// </summary>
        public static Color Snow
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 250;
                color.Blue2 = 250;
                return color;
            }
        }

        /// <summary>
        /// 0, 255, 127, opaque.
        /// </summary>
        public static Color SpringGreen
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 0;
                color.Green2 = byte.MaxValue;
                color.Blue2 = 127;
                return color;
            }
        }

        /// <summary>
        /// 70, 130, 180, opaque.
        /// </summary>
        public static Color SteelBlue
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 70;
                color.Green2 = 130;
                color.Blue2 = 180;
                return color;
            }
        }

        /// <summary>
        /// 210, 180, 140, opaque.
        /// </summary>
        public static Color Tan
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 210;
                color.Green2 = 180;
                color.Blue2 = 140;
                return color;
            }
        }

        /// <summary>
        /// 0, 128, 128, opaque.
        /// </summary>
        public static Color Teal
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 0;
                color.Green2 = 128;
                color.Blue2 = 128;
                return color;
            }
        }

        /// <summary>
        /// 216, 191, 216, opaque.
        /// </summary>
        public static Color Thistle
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 216;
                color.Green2 = 191;
                color.Blue2 = 216;
                return color;
            }
        }

        /// <summary>
        /// 255, 99, 71, opaque.
        /// </summary>
        public static Color Tomato
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = 99;
                color.Blue2 = 71;
                return color;
            }
        }

        /// <summary>
        /// The only preset with alpha 0, and its colour channels are 255. So Transparent == White
        /// is false because alpha differs, and Transparent == default(Color) is false because the
        /// colour channels differ. Comparing against Transparent therefore does not match other
        /// alpha-0 values such as FromArgb(0, 0, 0, 0), while testing Alpha == 0 matches all of
        /// them.
        /// </summary>
        public static Color Transparent
        {
            get
            {
                Color color;
                color.Alpha = 0;
                color.Red2 = byte.MaxValue;
                color.Green2 = byte.MaxValue;
                color.Blue2 = byte.MaxValue;
                return color;
            }
        }

        /// <summary>
        /// 64, 224, 208, opaque.
        /// </summary>
        public static Color Turquoise
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 64;
                color.Green2 = 224;
                color.Blue2 = 208;
                return color;
            }
        }

        /// <summary>
        /// 238, 130, 238, opaque.
        /// </summary>
        public static Color Violet
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 238;
                color.Green2 = 130;
                color.Blue2 = 238;
                return color;
            }
        }

        /// <summary>
        /// 245, 222, 179, opaque.
        /// </summary>
        public static Color Wheat
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 245;
                color.Green2 = 222;
                color.Blue2 = 179;
                return color;
            }
        }

        /// <summary>
        /// All four channels at 255, equal to FromRgb(255, 255, 255); it differs from Transparent
        /// only in alpha.
        /// </summary>
        public static Color White
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = byte.MaxValue;
                color.Blue2 = byte.MaxValue;
                return color;
            }
        }

        /// <summary>
        /// 245 on each colour channel, opaque.
        /// </summary>
        public static Color WhiteSmoke
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 245;
                color.Green2 = 245;
                color.Blue2 = 245;
                return color;
            }
        }

        /// <summary>
        /// 255, 255, 0, opaque.
        /// </summary>
        public static Color Yellow
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = byte.MaxValue;
                color.Green2 = byte.MaxValue;
                color.Blue2 = 0;
                return color;
            }
        }

        /// <summary>
        /// 154, 205, 50, opaque.
        /// </summary>
        public static Color YellowGreen
        {
            get
            {
                Color color;
                color.Alpha = 255;
                color.Red2 = 154;
                color.Green2 = 205;
                color.Blue2 = 50;
                return color;
            }
        }

        /// <summary>
        /// Private, so code outside the struct cannot call it, and FromRgb is the only member here
        /// that does. Other code gets a Color from FromArgb, a preset, direct field writes, or the
        /// implicit parameterless form, which leaves every channel at 0.
        /// </summary>
        private Color(byte alpha, byte red, byte green, byte blue)
        {
            this.Alpha = alpha;
            this.Red2 = red;
            this.Green2 = green;
            this.Blue2 = blue;
        }
    }
}

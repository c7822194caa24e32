/*
 * Holds a colour as hue, saturation and value floats and converts to and from a GDI+ Color. The
 * RGB constructor and ToColor undo each other up to rounding, except that greys lose their hue,
 * which is stored as 0.
 */
using System;
using System.Drawing;

namespace AquaMaker
{
    internal struct HSVColor
    {
        internal float H; //  [ 0,  360)
        internal float S; //  [ 0,  1  ]
        internal float V; //  [ 0,  1  ]

        internal HSVColor(float h, float s, float v)
        {
            this.H = h;
            this.S = s;
            this.V = v;
        }

        internal HSVColor(Color rgb)
        {
            double max = Math.Max(Math.Max(rgb.R, rgb.G), rgb.B);
            double min = Math.Min(Math.Min(rgb.R, rgb.G), rgb.B);

            this.V = (float)(max / 255);
            // Equal channels mean a grey, whose hue is undefined, so hue and saturation are both
            // set to 0 and the division by max - min is skipped.
            if (max == min) {
                H = 0;
                S = 0;
            }
            else {
                this.S = (float)((max - min) / (max));
                this.H = 0;
                if (max == rgb.R) {
                    // For example, (255, 128, 0) has max 255 and min 0, so V = 1, S = 1 and H = 60
                    // * 128 / 255 ≈ 30.1.
                    H = (float)((60 * (rgb.G - rgb.B)) / (max - min));
                }
                else if (max == rgb.G) {
                    H = (float)(60 * (2 + ((rgb.B - rgb.R) / (max - min))));
                }
                else if (max == rgb.B) {
                    H = (float)(60 * (4 + ((rgb.R - rgb.G) / (max - min))));
                }
                // The red branch gives -60..0 when blue exceeds green, and adding 360 brings that
                // into [0, 360).
                if (H < 0) {
                    this.H += 360;
                }
            }
        }

        internal Color ToColor()
        {
            // Picks the 60° sector. For example, H = 90, S = 1, V = 1 gives hi = 1, f = 0.5, p = 0
            // and q = 0.5, so case 1 returns (127, 255, 0) after truncation.
            int hi = (int)(Math.Floor(H / 60) % 6);
            float f = H / 60 - hi;
            float p = V * (1 - S);
            float q = V * (1 - f * S);
            float t = V * (1 - (1 - f) * S);
            int iP = (int)(p * 255);
            int iQ = (int)(q * 255);
            int iT = (int)(t * 255);
            int iV = (int)(V * 255);
            Color result = new Color();
            switch (hi) {
                case 0:
                    result = Color.FromArgb(iV, iT, iP);
                    break;
                case 1:
                    result = Color.FromArgb(iQ, iV, iP);
                    break;
                case 2:
                    result = Color.FromArgb(iP, iV, iT);
                    break;
                case 3:
                    result = Color.FromArgb(iP, iQ, iV);
                    break;
                case 4:
                    result = Color.FromArgb(iT, iP, iV);
                    break;
                case 5:
                    result = Color.FromArgb(iV, iP, iQ);
                    break;
            }
            return result;
        }

        public override string ToString()
        {
            return String.Format("HSV({0}, {1}, {2})", H, S, V);
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return (int)H;
        }

        public static bool operator ==(HSVColor a, HSVColor b)
        {
            return a.H == b.H && a.S == b.S && a.V == b.V;
        }

        public static bool operator !=(HSVColor a, HSVColor b)
        {
            return !(a == b);
        }
    }
}

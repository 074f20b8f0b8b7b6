/*
 * Simulates one square particle that drifts in a straight line and fades out. Update moves it
 * Speed pixels along its Direction heading and counts RemainingLifeTime down. It disables the
 * particle once that count is already zero. Render uses the share of lifetime left to shrink the
 * square, lower its alpha and blend its colour from StartColor toward EndColor. It then draws the
 * square rotated by Angle at (X, Y).
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LAYER_PRESENTATION
{
    class Particle
    {
		public System.Drawing.Color StartColor { get; set; } = System.Drawing.Color.DarkOrange;
		public System.Drawing.Color EndColor { get; set; } = System.Drawing.Color.MediumPurple;
		public int Speed { get; set; }
		public int Direction { get; set; } = 0;
		public float Angle { get; set; } = 0;
		public int X { get; set; } = 0;
		public int Y { get; set; } = 0;
		public int InitialWidth { get; set; } = 0;
		public int Width { get; set; } = 0;
		public int Lifetime { get; set; } = 0;
		public int RemainingLifeTime { get; set; } = 0;
		public bool Enabled { get; set; } = false;

		public void Update()
		{
			if (Enabled)
			{
				// Degrees to radians; with screen Y growing downward, 90 moves down, e.g. Speed 5
				// at 90 gives X += 0, Y += 5.
				double dir = (Math.PI * Direction) / 180;
				X += (int)Math.Round(Speed * Math.Cos(dir));
				Y += (int)Math.Round(Speed * Math.Sin(dir));

				// A Lifetime of L keeps the particle enabled through L updates; the next update
				// only turns it off.
				if (RemainingLifeTime > 0)
					RemainingLifeTime --;
				else
					Enabled = false;
			}
		}

		public void Render(Graphics graphics)
		{
			if (Enabled)
			{
				// Fraction runs from 1 at spawn to 0 at death, e.g. 10 of 40 left gives alpha 64,
				// blend point 0.75 and an initial width of 20 shrunk to 5.
				float fraction = (float)RemainingLifeTime / Lifetime;
				int newAlpha = (int)Math.Round(255f * fraction);
				float newLerpPoint = 1f - fraction;
				Color colour = Color.FromArgb(newAlpha, Lerp(StartColor, EndColor, newLerpPoint));
				Width = (int)Math.Round(InitialWidth * fraction);
				using (Brush brush = new SolidBrush(colour))
				{
					// Translate before rotate so the square spins about its top-left corner at (X,
					// Y); the reset also clears any transform the caller had set.
					graphics.TranslateTransform(X, Y);
					graphics.RotateTransform(Angle);
					graphics.FillRectangle(brush, new System.Drawing.Rectangle(0, 0, Width, Width));
					graphics.ResetTransform();
					brush.Dispose();
				}
			}
		}

		static float Lerp(float start, float end, float amount)
		{
			float difference = end - start;
			float adjusted = difference * amount;
			return start + adjusted;
		}
		/// <summary>
		/// Blends R, G and B separately, truncating by the byte cast, e.g. 255 to 147 at 0.5 gives
		/// 201; alpha is applied later in Render.
		/// </summary>
		static Color Lerp(Color colour, Color to, float amount)
		{
			// start colours as lerp-able floats
			float sr = colour.R, sg = colour.G, sb = colour.B;

			// end colours as lerp-able floats
			float er = to.R, eg = to.G, eb = to.B;

			// lerp the colours to get the difference
			byte r = (byte)Lerp(sr, er, amount),
				g = (byte)Lerp(sg, eg, amount),
				b = (byte)Lerp(sb, eb, amount);

			// return the new colour
			return Color.FromArgb(r, g, b);
		}
	}
}

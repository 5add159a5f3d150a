/*
 * Two grid-snapping helpers. snap_100 rounds a coordinate to steps of 9 from 36 to 1044, and
 * snap_200 to steps of 18 from 72 to 2088; in each class the x and y methods apply the same rule.
 */
using System.Windows;
namespace Cyvovex
{
	public class snap_100
	{
		public int x1;
		public int y1;
		/// <summary>
		/// The parameter x1 hides the field of the same name, so the method reads, changes and
		/// returns only the parameter.
		/// </summary>
		public int x(int x1)
		{
			// Each pass checks the band (32+9b, 41+9b] and moves x1 to 36+9b. For example, 42
			// falls in band b=1 and becomes 45, which lies below every later band and so stays.
			for (int b = 0; !(b > 116); b++)
			{
				if (x1 > 32 + b * 9 && !(x1 > 41 + b * 9))
				{
					x1 = 36 + b * 9;
				}
			}
			// A value of 32 or less misses every band, and bands past b=112 snap above 1044, so
			// both ends are clamped.
			if (x1 < 36)
			{
				x1 = 36;
			}
			if (x1 > 1044)
			{
				x1 = 1044;
			}
			return x1;
		}
		public int y(int y1)
		{
			for (int b = 0; !(b > 116); b++)
			{
				if (y1 > 32 + b * 9 && !(y1 > 41 + b * 9))
				{
					y1 = 36 + b * 9;
				}
			}
			if (y1 < 36)
			{
				y1 = 36;
			}
			if (y1 > 1044)
			{
				y1 = 1044;
			}
			return y1;
		}
	}
	public class snap_200
	{
		public int x1;
		public int y1;
		public int x(int x1)
		{
			for (int b = 0; !(b > 116); b++)
			{
				// The bands are (63+18b, 81+18b], snapping to 72+18b; for example, 100 falls in
				// b=2 and becomes 108.
				if (x1 > 63 + b * 18 && !(x1 > 81 + b * 18))
				{
					x1 = 72 + b * 18;
				}
			}
			if (x1 < 72)
			{
				x1 = 72;
			}
			if (x1 > 2088)
			{
				x1 = 2088;
			}
			return x1;
		}
		public int y(int y1)
		{
			// This loop stops at b=112, whose point is already 2088. Larger values are clamped to
			// 2088 below, so y returns the same results as x.
			for (int b = 0; !(b > 112); b++)
			{
				if (y1 > 63 + b * 18 && !(y1 > 81 + b * 18))
				{
					y1 = 72 + b * 18;
				}
			}
			if (y1 < 72)
			{
				y1 = 72;
			}
			if (y1 > 2088)
			{
				y1 = 2088;
			}
			return y1;
		}
	}
}

using System;

namespace ZedGraph
{
	#region Class COLORLUT
	/// <summary>
	/// The color lookup table used by ColorGradient to get assorted gradients of
	/// any palette.
	/// </summary>
	public struct COLORLUT
	{
		/// <summary>
		/// The maximum number of colors.
		/// </summary>
		public int nColors;
		public double fMinColor, fMaxColor, fColorDivisor;
		/// <summary>
		/// A array of doubles containing all of the possible red colors.
		/// </summary>
		public double[] r;
		/// <summary>
		/// A array of doubles containing all of the possible green colors.
		/// </summary>
		public double[] g;
		/// <summary>
		/// A array of doubles containing all of the possible blue colors.
		/// </summary>
		public double[] b;

		const double mul_rFac = 4.25;
		const double add_rFac = 4.75;
		const double sub_rFac = 2.6666667461395264;
		const double mul_gFac = 4.25;
		const double add_gFac = 3.75;
		const double sub_gFac = 0.6666666865348816;
		const double mul_bFac = 5.666666507720947;
		const double add_bFac = 2.6666667461395264;
		const double sub_bFac = 0.5;

		/// <summary>
		/// Fills nCol entries with every channel in 0..1. Entry i uses the fraction i/nCol, so the
		/// last mono entry stays just below 1. For example, nCol=256 and i=128 give 0.5.
		/// </summary>
		public COLORLUT( int nCol, bool bMono )
		{
			this.nColors = nCol;
			fMinColor = 0.0;
			// One past the last valid index, since entries run 0..nCol-1.
			fMaxColor = nCol;
			fColorDivisor = 1.0;
			r = new double[nCol];
			b = new double[nCol];
			g = new double[nCol];

			if ( bMono )
			{
				for ( int i=0; i < nCol; i++ )
				{
					double dMono = (double)i / nCol;
					r[i] = g[i] = b[i] = dMono;
				}
			}
			else
			{
				for ( int i=0; i < nCol; i++ )
				{
					double fFactor = (double)i / nCol;
					// Each channel is a clamped ramp in fFactor. At fFactor=0 the colour is (0, 0,
					// 0.5), and as fFactor nears 1 it tends to (0.5, 0, 0), so the palette runs
					// from blue to red.
					r[i] = Math.Max( 0.0, Math.Min( -mul_rFac * fFactor + add_rFac, Math.Min( 1.0,
						 Math.Max( 0.0, mul_bFac * fFactor - sub_rFac ) ) ) );
					g[i] = Math.Max( 0.0, Math.Min( -mul_gFac * fFactor + add_gFac, Math.Min( 1.0,
						 Math.Max( 0.0, mul_bFac * fFactor - sub_gFac ) ) ) );
					b[i] = Math.Max( 0.0, Math.Min( -mul_bFac * fFactor + add_bFac,
						 Math.Min( 1.0, Math.Max( 0.0, mul_rFac * fFactor + sub_bFac ) ) ) );
				}
			}
		}
	}
	#endregion
}

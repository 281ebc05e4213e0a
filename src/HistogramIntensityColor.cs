/*
 * Maps an intensity value to a color through histogram equalization. The constructor bins every
 * image sample between Min and Max into 256 bins. It turns the bins into a cumulative table
 * stretched to 0..255. ResultingColor then looks up Value's bin in that table and scales each
 * BaseColor channel by the result. Binning reads Min and Max, so they must be set before BuildHist
 * runs.
 */
using System;
using System.Linq;
using System.Drawing;

namespace melnotec
{
    //Histogram scaling
    public class HistogramIntensityColor:IntensityColor
    {
        const int MAX_COLOR = 255;
        const int MIN_COLOR = 0;
        const float fMaxColor = 255f;

        /// <summary>
        /// Lookup table of 256 entries from bin index to an output level of 0..255, built once in
        /// the constructor.
        /// </summary>
        private int[] histBuf;

        /// <summary>
        /// When true, BuildHist passes the equalized table through GaussIt.
        /// </summary>
        bool bGauss = false;

        public Color BaseColor;

        public HistogramIntensityColor(float min, float max, float value, Color basicColor, float[,] rImage)
            :base (min,max,value,rImage)
        {
            BaseColor = basicColor;

            // Runs after the base constructor has set Min and Max, which the binning divides by;
            // samples are multiplied by 0.4 before binning.
            histBuf = BuildHist(rImage, 0.4f, 0f);
        }

        /// <summary>
        /// Scales a table value of 0..255 by one base channel's share of 255, so 255 keeps the
        /// channel and 0 gives black.
        /// </summary>
        static int LimColor(int val, byte baseColor)
        {
            float f = val * (baseColor / fMaxColor);

            return (int)f;
        }

        public override Color ResultingColor
        {
            get 
            {
                int r, g, b;

                if (Max != Min)
                {
                    // Value's place in Min..Max picks the table entry; for example Min 0, Max 10
                    // and Value 5 give index 127. Value must lie within Min..Max, or the index
                    // falls outside 0..255.
                    int valId = (int)(((Value - Min) / (Max - Min)) * fMaxColor);

                    r = LimColor(histBuf[valId], BaseColor.R);
                    g = LimColor(histBuf[valId], BaseColor.G);
                    b = LimColor(histBuf[valId], BaseColor.B);
                }
                else
                {
                    // With equal bounds the color is a gray of bin 0's table value, and BaseColor
                    // is not used.
                    r = histBuf[0];
                    g = histBuf[0];
                    b = histBuf[0];
                }

                return Color.FromArgb(r, g, b);
            }
        }

        public int[] BuildHist(float[,] pData, float factor=1f, float offset=0f)
        {
            int[] histBuf = new int[256];

            for (long y = pData.GetLength(1) - 1; y >= 0; y--)
            {
                for (long x = pData.GetLength(0) - 1; x >= 0; x--)
                {
                    double value = ((pData[x, y] -offset)*factor);

                    value = (value - Min) / (Max - Min) * MAX_COLOR;
                    // Clamping sends samples below Min to bin 0 and samples above Max to bin 255.
                    int valueInt = Math.Max(Math.Min((int)value, MAX_COLOR), MIN_COLOR);
                    histBuf[valueInt]++;
                }
            }

            int length = histBuf.Length;
            //Histogram cumulation
            for (int i = 1; i < length; i++)
            {
                // After this loop, each entry counts the samples at or below that bin.
                histBuf[i] += histBuf[i - 1];
            }

            //Normalize it to [0..255]
            int j = histBuf[0];
            // Shifts and stretches the cumulative counts so bin 0 maps to 0 and the last bin maps
            // to 255. For example, counts of 10 and 110 give a scale of 2.55, so a count of 60
            // maps to 127. With every sample in bin 0 the counts do not rise, and the table stays 0.
            float scale = histBuf[length - 1] == j ? 0f : (float)(length - 1) / (histBuf[length - 1] - j);
            for (int i = 0; i < histBuf.Length; i++)
            {
                histBuf[i] -= j;
                histBuf[i] = (int)(histBuf[i] * scale);
            }

            //Gaussian interpolation 
            if (bGauss)
                GaussIt(ref histBuf);

            return histBuf;
        }

        /// <summary>
        /// Writes each bin index at the position given by its Gaussian weight (centered at 127.5,
        /// deviation one sixth of the length) times the length. It accumulates and stretches that
        /// table to 0..Length-1, then remaps every histogram entry through it, capped at 255.
        /// </summary>
        static void GaussIt(ref int[] histBuf)
        {
            int Length = histBuf.Length;

            double x0 = 127.5,
                dev = Length/6.0;
            dev *= dev;

            float[] Y_data = new float[Length];

            for (int i = 0; i < Length; i++)
            {
                double xx0 = -Math.Pow(i - x0, 2.0);


                double value = xx0 / (2.0 * dev);
                value = Math.Exp(value);
                Y_data[(int)(value * Length)] = (float)i;
            }

            for (int i = 1; i < Length; i++)
            {
                Y_data[i] += Y_data[i - 1];
            }

            int min = (int)Y_data[0];
            float scale = (Length - 1) / (Y_data[Length - 1] - min);

            for (int i = 0; i < Length; i++)
            {
                Y_data[i] -= min;
                Y_data[i] *= scale;
            }

            for (int i = 0; i < Length; i++)
            {
                histBuf[i] = (int)Y_data[histBuf[i]];
                histBuf[i] = Math.Min(histBuf[i], MAX_COLOR);
            }
        }
    }
}

/*
 * Base for mappings from a Value within Min..Max to a Color; subclasses compute ResultingColor
 * from these three fields.
 */
using System.Drawing;

namespace melnotec
{
    abstract public class IntensityColor
    {
        public float Min;
        public float Max;
        public float Value;

        public IntensityColor()
        {
            Min = 0;
            Max = 0;
            Value = 0;
        }

        /// <summary>
        /// rImage is accepted here but not stored.
        /// </summary>
        public IntensityColor(float min, float max, float value, float[,] rImage=null)
        {
            Min = min;
            Max = max;
            Value = value;
        }

        abstract public Color ResultingColor
        { get;}
    }
}

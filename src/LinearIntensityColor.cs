/*
 * Scales a base color linearly by where Value lies between Min and Max, giving black at Min and
 * the full base color at Max.
 */
using System.Drawing;

namespace melnotec
{
    //Liniowa mapa koloru dla wartosci intensywnosci
    public class LinearIntensityColor : IntensityColor
    {
        public Color BasicColor;
        
        public LinearIntensityColor()
            :base()
        {
            BasicColor = Color.Black;
        }

        public LinearIntensityColor(float min, float max, float value, Color basicColor)
            :base(min,max,value,null)
        {
            BasicColor = basicColor;
        }

        public override Color ResultingColor
        {
            get
            {
                // Equal bounds return black and avoid dividing by zero.
                if (Min == Max)
                    return Color.Black;

                // For example Min 0, Max 10 and Value 5 give 0.5, so a base of (200,100,0) becomes
                // (100,50,0).
                float val = (Value - Min) / (Max - Min);

                int r, g, b;
                r = (int)(val * BasicColor.R);
                g = (int)(val * BasicColor.G);
                b = (int)(val * BasicColor.B);

                return  Color.FromArgb(r, g, b);
            }
        }
    }

}

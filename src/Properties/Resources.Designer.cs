//------------------------------------------------------------------------------
// Strongly typed access to Properties/Resources.resx: one property for each entry.
//------------------------------------------------------------------------------

namespace melnotec.Properties {
    using System.Drawing;
    using System.Resources;

    internal class Resources {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("melnotec.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap aoOffButton { get { return (Bitmap) ResourceManager.GetObject("aoOffButton"); } }
        internal static Bitmap aoOffButtonMouseDown { get { return (Bitmap) ResourceManager.GetObject("aoOffButtonMouseDown"); } }
        internal static Bitmap aoOffButtonMouseOver { get { return (Bitmap) ResourceManager.GetObject("aoOffButtonMouseOver"); } }
        internal static Bitmap aoOnButton { get { return (Bitmap) ResourceManager.GetObject("aoOnButton"); } }
        internal static Bitmap aoOnButtonMouseDown { get { return (Bitmap) ResourceManager.GetObject("aoOnButtonMouseDown"); } }
        internal static Bitmap aoOnButtonMouseOver { get { return (Bitmap) ResourceManager.GetObject("aoOnButtonMouseOver"); } }
        internal static Bitmap blueFrame { get { return (Bitmap) ResourceManager.GetObject("blueFrame"); } }
        internal static Bitmap downMinus { get { return (Bitmap) ResourceManager.GetObject("downMinus"); } }
        internal static Bitmap downMinusMouseDown { get { return (Bitmap) ResourceManager.GetObject("downMinusMouseDown"); } }
        internal static Bitmap downMinusMouseOver { get { return (Bitmap) ResourceManager.GetObject("downMinusMouseOver"); } }
        internal static Bitmap error { get { return (Bitmap) ResourceManager.GetObject("error"); } }
        internal static Bitmap falseColor { get { return (Bitmap) ResourceManager.GetObject("falseColor"); } }
        internal static Bitmap falseColorMouseDown { get { return (Bitmap) ResourceManager.GetObject("falseColorMouseDown"); } }
        internal static Bitmap falseColorMouseOver { get { return (Bitmap) ResourceManager.GetObject("falseColorMouseOver"); } }
        internal static Bitmap infoButton { get { return (Bitmap) ResourceManager.GetObject("infoButton"); } }
        internal static Bitmap infoButtonMouseDown { get { return (Bitmap) ResourceManager.GetObject("infoButtonMouseDown"); } }
        internal static Bitmap infoButtonMouseOver { get { return (Bitmap) ResourceManager.GetObject("infoButtonMouseOver"); } }
        internal static Bitmap leftMinus { get { return (Bitmap) ResourceManager.GetObject("leftMinus"); } }
        internal static Bitmap leftMinusMouseDown { get { return (Bitmap) ResourceManager.GetObject("leftMinusMouseDown"); } }
        internal static Bitmap leftMinusMouseOver { get { return (Bitmap) ResourceManager.GetObject("leftMinusMouseOver"); } }
        internal static Bitmap melnotecLogo { get { return (Bitmap) ResourceManager.GetObject("melnotecLogo"); } }
        internal static Bitmap pauseButton { get { return (Bitmap) ResourceManager.GetObject("pauseButton"); } }
        internal static Bitmap pauseButtonMouseDown { get { return (Bitmap) ResourceManager.GetObject("pauseButtonMouseDown"); } }
        internal static Bitmap pauseButtonMouseOver { get { return (Bitmap) ResourceManager.GetObject("pauseButtonMouseOver"); } }
        internal static Bitmap playButton { get { return (Bitmap) ResourceManager.GetObject("playButton"); } }
        internal static Bitmap playButtonMouseDown { get { return (Bitmap) ResourceManager.GetObject("playButtonMouseDown"); } }
        internal static Bitmap playButtonMouseOver { get { return (Bitmap) ResourceManager.GetObject("playButtonMouseOver"); } }
        internal static Bitmap rightPlus { get { return (Bitmap) ResourceManager.GetObject("rightPlus"); } }
        internal static Bitmap rightPlusMouseDown { get { return (Bitmap) ResourceManager.GetObject("rightPlusMouseDown"); } }
        internal static Bitmap rightPlusMouseOver { get { return (Bitmap) ResourceManager.GetObject("rightPlusMouseOver"); } }
        internal static Bitmap trueColor { get { return (Bitmap) ResourceManager.GetObject("trueColor"); } }
        internal static Bitmap trueColorMouseDown { get { return (Bitmap) ResourceManager.GetObject("trueColorMouseDown"); } }
        internal static Bitmap trueColorMouseOver { get { return (Bitmap) ResourceManager.GetObject("trueColorMouseOver"); } }
        internal static Bitmap turbulenceBar1 { get { return (Bitmap) ResourceManager.GetObject("turbulenceBar1"); } }
        internal static Bitmap turbulenceBar2 { get { return (Bitmap) ResourceManager.GetObject("turbulenceBar2"); } }
        internal static Bitmap turbulenceBar3 { get { return (Bitmap) ResourceManager.GetObject("turbulenceBar3"); } }
        internal static Bitmap turbulenceBar4 { get { return (Bitmap) ResourceManager.GetObject("turbulenceBar4"); } }
        internal static Bitmap turbulenceBar5 { get { return (Bitmap) ResourceManager.GetObject("turbulenceBar5"); } }
        internal static Bitmap turbulenceKnob { get { return (Bitmap) ResourceManager.GetObject("turbulenceKnob"); } }
        internal static Bitmap turbulenceKnobMouseOver { get { return (Bitmap) ResourceManager.GetObject("turbulenceKnobMouseOver"); } }
        internal static Bitmap upPlus { get { return (Bitmap) ResourceManager.GetObject("upPlus"); } }
        internal static Bitmap upPlusMouseDown { get { return (Bitmap) ResourceManager.GetObject("upPlusMouseDown"); } }
        internal static Bitmap upPlusMouseOver { get { return (Bitmap) ResourceManager.GetObject("upPlusMouseOver"); } }
        internal static Bitmap wavelengthIndicator { get { return (Bitmap) ResourceManager.GetObject("wavelengthIndicator"); } }
        internal static Bitmap wavelengthIndicatorMouseOver { get { return (Bitmap) ResourceManager.GetObject("wavelengthIndicatorMouseOver"); } }
        internal static Bitmap wavetrainLogo { get { return (Bitmap) ResourceManager.GetObject("wavetrainLogo"); } }
        internal static string wavelengthInfo { get { return ResourceManager.GetString("wavelengthInfo"); } }
        internal static string apertureInfo { get { return ResourceManager.GetString("apertureInfo"); } }
        internal static string atmosphericTurbulenceInfo { get { return ResourceManager.GetString("atmosphericTurbulenceInfo"); } }
        internal static string intensityPatternInfo { get { return ResourceManager.GetString("intensityPatternInfo"); } }
        internal static string aoInfo { get { return ResourceManager.GetString("aoInfo"); } }
        internal static string melnotecInfo { get { return ResourceManager.GetString("melnotecInfo"); } }
        internal static string waveTrainInfo { get { return ResourceManager.GetString("waveTrainInfo"); } }
    }
}

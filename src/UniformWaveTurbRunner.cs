using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;

/*
 * The UniformWaveTurbRunner class presents a synchronous, thread-safe interface to the background processing thread.
 * Setting any public parameter is "put on the calendar" for processing the next time the background processing is completed.
 * It will not interrupt the background processing, so setting parameters does not stall UI responsiveness.
 * Meanwhile, getting a parameter immediately returns, too.
 */

namespace melnotec
{
    /// <summary>
    /// Wraps the native runset: a BackgroundWorker re-runs the simulation every ~10 ms while
    /// unpaused, and all parameter reads and writes share parameterLock with that loop.
    /// </summary>
    public class UniformWaveTurbRunner : IDisposable
    {
        #region Constants
        private const double SPEED_OF_LIGHT = 299792458; //m/s
        #endregion

        #region Runtime Data
        private double stopTime; //total advancement of computations (s)
        private float windSpeed; //m/s
        // windSpeed comes in as a global, but is fed to the funciton as a per-vector array.
        #endregion

        #region Background Processing
        public delegate void OutputArrivedCallback(float[,] intensityImage);
        private OutputArrivedCallback updateOutput;

        /// <summary>
        /// Static, so the native handle is shared by every instance of this class; zero means no
        /// runset exists yet and the next RunsetWork creates one.
        /// </summary>
        private static IntPtr runsetAddress = IntPtr.Zero;
        private bool workerCanceled = false;
        #endregion

        #region Runset API commands and IO constants
        //Created in native, the dll wrapper for the sims we want to run (UniformWaveTurb)
        private const string runsetDll = "UniformWaveTurbRunScreens.dll";
        //The dll that has the API function declarations for working with the runset dll
        private const string runsetApiDll = "runsetapi.dll";
        //This is the name of the output used in the demo - check with an API function if you doubt it
        private const string runsetOutputName = "targetboard.integrated_intensity";
        //This is related to AO loop rate ... 10ms
        private const double runsetRunIncrement = .010001;
        #endregion

        #region Manipulatable Properties
        private float apertureDiameter = 0.3f;
        public float ApertureDiameter
        {
            get
            {
                lock (parameterLock) { return apertureDiameter; }
            }
            set
            {
                lock(parameterLock)
                {
                    if (apertureDiameter != value)
                    {
                        hasParameterChanges = true;
                        apertureDiameter = value;
                    }
                }
            }
        }
        /// <summary>
        /// Starts true so the first unpaused pass pushes every parameter to the native side before
        /// running.
        /// </summary>
        private bool hasParameterChanges = true;
        private float pathLength = 25000f;
        public float PathLength
        {
            get
            {
                lock (parameterLock) { return pathLength; }
            }
            set
            {
                lock (parameterLock)
                {
                    // Compares through the PathLength getter; this re-enters parameterLock, which
                    // Monitor allows on the same thread.
                    if (PathLength != value)
                    {
                        hasParameterChanges = true;
                        pathLength = value;
                    }
                }
            }
        }
        /// <summary>
        /// Starts paused, so no native work happens until the UI clears this.
        /// </summary>
        private bool paused = true;
        public bool Paused
        {
            get
            {
                lock (parameterLock) { return paused; }
            }
            set
            {
                lock (parameterLock) { paused = value; }
            }
        }
        private float[] turbulence = new float[5];
        /// <summary>
        /// The getter returns the stored array itself, holding r0 values rather than the Cn2 values
        /// the setter takes.
        /// </summary>
        public float[] Turbulence
        {
            get
            {
                lock (parameterLock) { return turbulence; }
            }
            set
            {
                lock (parameterLock)
                {
                    // Converted with the current pathLength and wavelength, so setting those later
                    // does not recompute these r0 values.
                    float[] r0Values = cn2ToR0(value, pathLength, wavelength);
                    // A length change replaces the array; the loop below then finds every element
                    // equal and changes nothing.
                    if (r0Values.Length != turbulence.Length)
                    {
                        hasParameterChanges = true;
                        turbulence = r0Values;
                    }
                    
                    for (int i = 0; i < r0Values.Length; i++)
                    {
                        if (turbulence[i] != r0Values[i])
                        {
                            hasParameterChanges = true;
                            turbulence[i] = r0Values[i];
                        }
                    }
                }
            }
        }
        private float aoGain = 1f;
        public float AOGain
        {
            get
            {
                lock (parameterLock) { return aoGain; }
            }
            set
            {
                lock (parameterLock)
                {
                    if (aoGain !=  value)
                    {
                        hasParameterChanges = true;
                        aoGain = value;
                    }
                }
            }
        }
        private float wavelength = 1e-6f;
        public float Wavelength
        {
            get
            {
                lock (parameterLock) { return wavelength; }
            }
            set
            {
                lock (parameterLock)
                {
                    if (wavelength != value)
                    {
                        hasParameterChanges = true;
                        wavelength = value;
                    }
                }
            }
        }
        // Static like runsetAddress, so two runners never drive the shared runset at once.
        private static Object parameterLock = new Object();
        public float WindSpeed
        {
            get
            {
                lock (parameterLock) return windSpeed;
            }
            set
            {
                lock (parameterLock)
                {
                    if (windSpeed != value)
                    {
                        hasParameterChanges = true;
                        windSpeed = value;
                    }
                }
            }
        }
        #endregion

        #region runset imports
        //CRITICAL - NOTICE USE OF DOUBLE POINTERS.
        //NORMALLY FOR PASSING VALUE/DIMS/NDIMS, THE DLL TAKES IN 3 PARAMS. IN C#, DONT USE THIS APPROACH.
        //DO THIS APPROACH. PASS IN 1 UNSAFE POINTER TO AN ARRAY OF INTS. MAKE THIS THE 3RD PARAMETER.
        [DllImport(runsetDll, EntryPoint = "createRunset")]
        private static extern IntPtr createRunset(Boolean loadParallelLibraries);
        [DllImport(runsetApiDll, EntryPoint = "computeParameters")]
        private static extern void computeParameters(IntPtr runsetAddress);
        [DllImport(runsetApiDll, EntryPoint = "deleteRunset")]
        private static extern void deleteRunset(IntPtr runsetAddress);
        [DllImport(runsetApiDll, EntryPoint = "deleteSystem")]
        private static extern void deleteSystem(IntPtr runsetAddress);
        [DllImport(runsetApiDll, EntryPoint = "getOutputValueDataAddr")]
        unsafe private static extern float* getOutputValueDataAddr(IntPtr runsetAddress, String outputName);
        [DllImport(runsetApiDll, EntryPoint = "getOutputValueDataDims")]
        unsafe private static extern int* getOutputValueDataDims(IntPtr runsetAddress, String outputName);
        [DllImport(runsetApiDll, EntryPoint = "initRunset")]
        private static extern void initRunset(IntPtr runsetAddress);
        [DllImport(runsetApiDll, EntryPoint = "runSystem")]
        private static extern void runSystem(IntPtr runsetAddress, double stopTime, Boolean recordToDisk);
        [DllImport(runsetApiDll, EntryPoint = "setParameterValue")]
        unsafe private static extern void setParameterValue(IntPtr runsetAddress,
            String parameterName, float* value, int valueNumberOfDimensions, int* dimensions);
        [DllImport(runsetApiDll, EntryPoint = "setParameterValueInt")]
        unsafe private static extern void setParameterValueInt(IntPtr runsetAddress,
            String parameterName, int* value, int valueNumberOfDimensions, int* dimensions);
        [DllImport(runsetApiDll, EntryPoint = "setStopTime")]
        private static extern void setStopTime(IntPtr runsetAddress, double stopTime);
        [DllImport(runsetApiDll, EntryPoint = "setTrfFileName")]
        private static extern void setTrfFileName(IntPtr runsetAddress, String newName);
        #endregion runset imports

        #region Initalization & Destruction
        public UniformWaveTurbRunner(OutputArrivedCallback updateOutputCallback)
        {
            //Setup user callback.
            updateOutput = updateOutputCallback;
            
            //Start the background sim loop process.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(WorkerLoop);
            worker.RunWorkerAsync();
        }
        /// <summary>
        /// Only flags the loop to stop; the native runset is not deleted here.
        /// </summary>
        ~UniformWaveTurbRunner()
        {
            Dispose();
        }
        /// <summary>
        /// The running worker keeps this instance alive, so the finalizer does not come while the
        /// loop runs; the owner calls this when it is done.
        /// </summary>
        public void Dispose()
        {
            updateOutput = null;
            cancelWorker();
        }
        #endregion

        #region Control Methods
        /// <summary>
        /// The main background loop that kicks off queued parameter changes and outputs results to callback.
        /// </summary>
        private void WorkerLoop(object sender, DoWorkEventArgs e)
        {
            // The whole simulation step runs inside the lock, so property setters on the UI thread
            // block until the current step finishes.
            while (true)
            {
                Thread.Sleep(10);
                float[,] intensityImage = null;
                lock(parameterLock)
                {
                    // Cancellation is checked under the same lock that sets it, so it takes effect
                    // on the next pass.
                    if (workerCanceled) break;
                    if (!paused)
                    {
                        intensityImage = RunsetWork();
                    }
                }
                // Copied to a local so the finalizer nulling the field between the check and the
                // call cannot cause a null call.
                OutputArrivedCallback callback = updateOutput;
                if (callback != null)
                {
                    // While paused this passes null every ~10 ms; callers must handle a null
                    // image.
                    callback(intensityImage);
                }
            }
        }
        /// <summary>
        /// Must be called with parameterLock held: it reads and pins the parameter fields directly.
        /// </summary>
        unsafe private float[,] RunsetWork()
        {
            float[,] intensityImage;

            //Will hold data dimensions for certain variables passed to the API later.
            int[] dims = new int[3];

            //The sleep cycle will have killed this runset - so recreate and sync the sim if so.
            bool noRunset = runsetAddress == IntPtr.Zero;

            try
            {
                if (noRunset)
                {
                    runsetAddress = createRunset(false);
                    initRunset(runsetAddress);
                }

                if (hasParameterChanges)
                {
                    //Throw away the runset. It is fast to create the runset exe in this prototype.
                    if (!noRunset) deleteSystem(runsetAddress);
                    // Cleared before the native calls, so if one of them throws, the same changes
                    // are not retried on the next pass.
                    hasParameterChanges = false;

                    //Resetting the runset means stopTime would say 30 & nothing would happen for 30 seconds.
                    stopTime = 0;

                    // Native YWind expects one value per turbulence screen, so the single wind
                    // speed is repeated, e.g. 5 screens at 10 m/s give {10,10,10,10,10}.
                    float[] windVectors = new float[turbulence.Length];
                    for (int i = 0; i < windVectors.Length; i++)
                        windVectors[i] = windSpeed;

                    //Address-of for pinning globals
                    fixed (float* aoGainAddress = &aoGain)
                    {
                        fixed (float* wavelengthAddress = &wavelength)
                        {
                            fixed (float* apertureAddress = &apertureDiameter)
                            {
                                fixed (float* pathAddress = &pathLength)
                                {
                                    //Pins locals
                                    fixed (float* turbAddress = turbulence)
                                    {
                                        fixed (float* windAddress = windVectors)
                                        {
                                            fixed (int* loc = dims)
                                            {
                                                //Scalars
                                                dims[0] = 1;
                                                // All four scalars share loc with dims[0] = 1, i.e.
                                                // a 1-element vector each.
                                                setParameterValue(runsetAddress, "aoGain", aoGainAddress, 1, loc);
                                                setParameterValue(runsetAddress, "LaserWavelength", wavelengthAddress, 1, loc);
                                                setParameterValue(runsetAddress, "TelescopeDiameter", apertureAddress, 1, loc);
                                                setParameterValue(runsetAddress, "PathLength", pathAddress, 1, loc);
                                                //Vectors
                                                dims[0] = turbulence.Length;
                                                // dims[0] now holds the screen count; the same dims
                                                // array serves both vectors.
                                                setParameterValue(runsetAddress, "ScreenR0", turbAddress, 1, loc);
                                                setParameterValue(runsetAddress, "YWind", windAddress, 1, loc);
                                                //Compute
                                                computeParameters(runsetAddress);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                //Cannot stop visualization 
                stopTime += runsetRunIncrement;
                // stopTime is cumulative, so each call advances the simulation by one 10 ms step
                // beyond the previous one.
                runSystem(runsetAddress, stopTime, false);

                //Get Data
                int* dimsPtr = getOutputValueDataDims(runsetAddress, runsetOutputName);
                // The first two entries of the native dims give rows then columns.
                intensityImage = new float[dimsPtr[0], dimsPtr[1]];
                float* data = getOutputValueDataAddr(runsetAddress, runsetOutputName);

                int numRows = intensityImage.GetLength(0);
                int numColumns = intensityImage.GetLength(1);
                for (int column = 0; column < numColumns; column++)
                {
                    // Native data is column-major: element (row, column) sits at row + column *
                    // numRows, e.g. with 64 rows, (2, 3) is at index 194.
                    int columnOffset = column * numRows; // Element offset for column start
                    for (int row = 0; row < numRows; row++)
                    {
                        intensityImage[row, column] = data[row + columnOffset];
                    }
                }

            }
            //If there is any error, show the error display
            catch
            {
                // Any exception, native or managed, is replaced by the bundled error bitmap scaled
                // to 0..1 from its red channel, so the UI always gets an image.
                intensityImage = new float[Properties.Resources.error.Height, Properties.Resources.error.Width];
                for (int row = 0; row < intensityImage.GetLength(0); row++)
                {
                    for (int column = 0; column < intensityImage.GetLength(1); column++)
                    {
                        intensityImage[row, column] = Properties.Resources.error.GetPixel(column, row).R / 255f;
                    }
                }
            }
            return intensityImage;
        }
        #endregion Control Methods

        #region Utility methods
        private void cancelWorker()
        {
            lock(parameterLock)
            {
                workerCanceled = true;
            }
        }
        /// <summary>
        /// Splits the path into cn2.Length equal slabs and returns r0 = (0.423 k^2 Cn2 L/n)^(-3/5)
        /// per slab with k = 2π/wavelength; a zero Cn2 gives positive infinity.
        /// </summary>
        private float[] cn2ToR0(float[] cn2, float pathLength, float wavelength)
        {
            float[] r0 = new float[cn2.Length];
            double constant = Math.Pow(2 * Math.PI / wavelength, 2);
            for (int i = 0; i < r0.Length; i++)
            {
                r0[i] = (float)(Math.Pow(0.423 * constant * cn2[i] * pathLength / cn2.Length, -3d / 5d));
            }
            return r0;
        }
        #endregion

    }
}

using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace melnotec
{
	/// <summary>
	/// Main form for the WaveTrain demonstration. Primarily a container 
	/// class which pieces together controls to form the graphical user interface.
	/// </summary>
	public class WaveTrainDemoInterface : Form
	{
		#region Member variables

		/// <summary>
		/// Used to synchronize setting/getting of beam color with 
		/// the intensityViewer update function.
		/// </summary>
		private object beamColorLock = new object();

		/// <summary>
		/// WaveTrain simulation engine.
		/// Fire this thing up, forget about it, and it goes.
		/// </summary>
		private UniformWaveTurbRunner demoWaveTrainSystem;

		/// <summary>
		/// Color of beam as it traverses the propagation path,  pulsing
		/// with wavelength.
		/// </summary>
		private Color beamColor;
		/// <summary>
		/// Display settings retrieved at startup, holding the initial
		/// system resolution.
		/// </summary>
		private DEVMODE1 startingdm;
		/// <summary>
		/// Did we successfully retrieve the DEVMODE structure, which stores the system
		/// resolution? If so, we can switch resolution into 1366x768 for the UI.
		/// </summary>
		private bool canChangeScreenRes;
		/// <summary>
		/// The actual x resolution of the desktop. Stored so it can be restored
		/// when switching back to window mode.
		/// </summary>
		private int screenWidth;
		/// <summary>
		/// The actual y resolution of the desktop. Stored so it can be restored
		/// when switching back to window mode.
		/// </summary>
		private int screenHeight;

		/// <summary>
		/// This starts false, matching aoButton and aoInfoButton being hidden in the designer. The
		/// first Ctrl+C therefore shows them and switches the title.
		/// </summary>
		private bool showAOButton;

		#endregion

	    /// <summary>
	    /// Standard windows-form generated field.
	    /// Specifies the composition of the form.
	    /// </summary>
	    private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private UserPaintTableLayoutPanel propPathLayoutTable;
		private WavelengthSlider wavelengthSlider;
		private ApertureSizer apertureSizer;
		private TurbulenceSlider turbulenceSlider1;
		private TurbulenceSlider turbulenceSlider2;
		private TurbulenceSlider turbulenceSlider3;
		private TurbulenceSlider turbulenceSlider4;
		private TurbulenceSlider turbulenceSlider5;
		private System.Windows.Forms.TableLayoutPanel bottomTwoTableLayoutPanel;
		private UserPaintTableLayoutPanel endPathLayoutTable;
		private IntensityViewer intensityViewer;
		private PlayButton playButton;
		private System.Windows.Forms.TableLayoutPanel topTwoTableLayoutPanel;
		private System.Windows.Forms.TableLayoutPanel logoTableLayoutPanel;
		private System.Windows.Forms.TableLayoutPanel infoTableLayoutPanel;
		private InfoButton wavelengthInfoButton;
		private InfoButton apertureInfoButton;
		private InfoButton atmosphereInfoButton;
		private InfoButton intensityInfoButton;
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private WindSlider windSlider;
		private PathLengthSetter pathLengthSetter;
		private LogoButton melnotecLogoButton;
		private LogoButton waveTrainLogoButton;
		private System.Windows.Forms.PictureBox melnotecQrPictureBox;
		private System.Windows.Forms.PictureBox waveTrainQrPictureBox;
		private IntensityColorButton intensityColorButton;
		private AOButton aoButton;
		private InfoButton aoInfoButton;

		#region Constructor

		/// <summary>
		/// Do the windows-form generated controls initialization, set all info button
		/// field labels and rich text dialog resource strings. Set slider component 
		/// images from the Properties.Resources string. Set metadata labels and objects.
		/// Finally, set the aperture, wavelength, propagation and intensity images in
		/// the viewer. Also, store the initial system resolution, because we'll be 
		/// changing it later, and we'll need to restore it when exiting the program.
		/// </summary>
		public WaveTrainDemoInterface()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//
			// Set all info button labels and dialog strings
			// in their resource elements.
			//
			wavelengthInfoButton.LabelText = "Wavelength";
			wavelengthInfoButton.InfoDialogRtf = Properties.Resources.wavelengthInfo;
			apertureInfoButton.LabelText = "Aperture";
			apertureInfoButton.InfoDialogRtf = Properties.Resources.apertureInfo;
			atmosphereInfoButton.LabelText = "Atmospheric Turbulence";
			atmosphereInfoButton.InfoDialogRtf = Properties.Resources.atmosphericTurbulenceInfo;
			intensityInfoButton.LabelText = "Intensity Pattern";
			intensityInfoButton.InfoDialogRtf = Properties.Resources.intensityPatternInfo;
			aoInfoButton.LabelText = "Adaptive Optics";
			aoInfoButton.InfoDialogRtf = Properties.Resources.aoInfo;

			//
			// Set the images for the turbulence sliders
			// from their resource elements.
			//
			turbulenceSlider1.TurbulenceBarImage = Properties.Resources.turbulenceBar1;
			turbulenceSlider2.TurbulenceBarImage = Properties.Resources.turbulenceBar2;
			turbulenceSlider3.TurbulenceBarImage = Properties.Resources.turbulenceBar3;
			turbulenceSlider4.TurbulenceBarImage = Properties.Resources.turbulenceBar4;
			turbulenceSlider5.TurbulenceBarImage = Properties.Resources.turbulenceBar5;

			//
			// Set the logo images from
			// their resource elements.
			//
			melnotecLogoButton.Image = Properties.Resources.melnotecLogo;
			waveTrainLogoButton.Image = Properties.Resources.wavetrainLogo;

			//
			// Set the logo dialog strings from
			// their resource elements.
			//
			melnotecLogoButton.InfoDialogRtf = Properties.Resources.melnotecInfo;
			waveTrainLogoButton.InfoDialogRtf = Properties.Resources.waveTrainInfo;

			//
			// Set initial beam color.
			//
			beamColor = wavelengthSlider.WavelengthColor;

			//
			// Set the clear color to transparent, since the whole table
			// surface gets redrawn anyway.
			//
			endPathLayoutTable.BackColor = Color.Transparent;

			//
			// Need ability to control whole form
			// to delegate to sliders and stop program.
			//
			KeyPreview = true;
			// KeyPreview lets the form see Escape, Ctrl+F and Ctrl+C before the focused slider
			// does.
			KeyDown+=new KeyEventHandler(WaveTrainDemoInterface_KeyDown);

			//
			// Key handler for sliders to indicate
			// new aperture size
			//
			apertureSizer.ApertureSizeChanged+=new ApertureSizer.ApertureSizeChangedEventHandler(WaveTrainDemoInterface_ApertureSizeChanged);

			//
			// Paint method handler for the aperture, propagation path, target plane area
			//
			propPathLayoutTable.Paint += new PaintEventHandler(propPathLayoutTable_Paint);

			//
			// Key handler indicates new wavelength for wavelength slider
			//
			wavelengthSlider.WavelengthChanged+=new WavelengthSlider.WavelengthChangedEventHandler(WaveTrainDemoInterface_WavelengthChanged);

			//
			// Key notifes color button was toggled
			//
			intensityColorButton.ColorToggled+=new IntensityColorButton.ColorToggledEventHandler(intensityColorButton_ColorToggled);

			//
			// Create and fire up the WaveTrain simulator.
			//
			demoWaveTrainSystem = new UniformWaveTurbRunner(new UniformWaveTurbRunner.OutputArrivedCallback(updateIntensityImage));

			//
			// Now construct the DEVMODE structure to contain system
			// resolution. If the DEVMODE struct is populated, we can
			// switch resolutions.
			//
			startingdm.dmDeviceName = new String (new char[32]);
			startingdm.dmFormName = new String (new char[32]);
			// EnumDisplaySettings requires dmSize to hold the structure size before the call. A
			// device name of null selects the current display, and ENUM_CURRENT_SETTINGS asks for
			// its current settings. A nonzero return means success.
			startingdm.dmSize = (short)Marshal.SizeOf(startingdm);
			if(User_32.EnumDisplaySettings(null, User_32.ENUM_CURRENT_SETTINGS, ref startingdm) != 0)
				canChangeScreenRes = true;
			// These are read even when EnumDisplaySettings failed. They are only used in KeyDown
			// when canChangeScreenRes is true.
			screenWidth = startingdm.dmPelsWidth;
			screenHeight = startingdm.dmPelsHeight;

		}

        #endregion

		#region Respond to events

		/// <summary>
		/// Handle key events. Respond to escape to exit program, as well as
		/// control + f, to toggle fullscreen - window mode. In window mode,
		/// restore the starting screen resolution, and then switch to full
		/// resolution when toggling fullscreen.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void WaveTrainDemoInterface_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Escape)
				Close();
			if(e.Control && e.KeyCode==Keys.F)
			{
				int width, height;
				// The border style doubles as the fullscreen flag. None means fullscreen, so this
				// branch returns to windowed mode and restores the starting resolution.
				if(FormBorderStyle==FormBorderStyle.None)
				{
					FormBorderStyle = FormBorderStyle.Sizable;
					WindowState = FormWindowState.Normal;
					width = screenWidth;
					height = screenHeight;
				}
				else
				{
					FormBorderStyle = FormBorderStyle.None;
					WindowState = FormWindowState.Maximized;
					// This matches the form's fixed MinimumSize and MaximumSize of 1366x768.
					width = 1366;
					height = 768;
				}
				if(canChangeScreenRes)
				{
					new CResolution(width, height);
				}
			}
			if(e.Control && e.KeyCode==Keys.C)
				if(showAOButton)
				{
					showAOButton = false;
					aoButton.Visible = false;
					aoInfoButton.Visible = false;
					titleLabel.Text = "What Affects Laser Beam Breakup";
				}
				else
				{
					showAOButton = true;
					aoButton.Visible = true;
					aoInfoButton.Visible = true;
					titleLabel.Text = "Compensating for Atmospheric Turbulence";
				}
		}

		/// <summary>
		/// Notify the propPathLayoutTable to repaint. This updates
		/// the aperture size and beam size indicators.
		/// </summary>
		private void WaveTrainDemoInterface_ApertureSizeChanged()
		{
			// The beam edges are drawn from ApertureTop and ApertureBottom, so the path must be
			// repainted whenever the aperture changes.
			propPathLayoutTable.Invalidate();
		}

		/// <summary>
		/// Notifies the interface, intensityViewer in particular, that the
		/// user has toggled the true color buttion.
		/// </summary>
		/// <param name="isTrueColor"></param>
		private void intensityColorButton_ColorToggled(bool isTrueColor)
		{
			// Re-render the last image in the chosen colour mode without waiting for new engine
			// output.
			intensityViewer.UpdateImage(isTrueColor);
		}

		/// <summary>
		/// Notifies the interface that the user has changed the wavelength, also
		/// supplying the new wavelength of color. A uniform method allowed to set 
		/// beam color, which locks the beam color variable and calls repaint.
		/// </summary>
		/// <param name="newWavelength"></param>
		/// <param name="newColor"></param>
		private void WaveTrainDemoInterface_WavelengthChanged(float newWavelength, Color newColor)
		{
			// Skip the repaint when the slider moved without changing the colour.
			if(newColor==beamColor)
				return;
			lock(beamColorLock)
				beamColor = newColor;
			propPathLayoutTable.Invalidate();
		}

		#endregion

		#region Repaint and update events

		/// <summary>
		/// Update propPathLayoutTable. Paints the aperture proportional to the aperture
		/// diameter in the aperture sizer (with a correctional scaling factor applied
		/// since the aperture size is specified as a percentage width of the total
		/// surface, but the layout rectangle includes the area of the tapered
		/// propagation path.)
		/// Draws the beam outline, a line for each beam edge tranversing the total
		/// y-coordinate dimension of table.
		/// Also draws the transparent beam area, with a polygon bounded by the app
		/// aperture diameter on top, the target plane diameter on bottom, and the
		/// table y-coordinate diameter on the side.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void propPathLayoutTable_Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			//
			// Width of applied layout in integer-percentage terms
			//
			float percentDiameter = propPathLayoutTable.ColumnStyles[propPathLayoutTable.ColumnCount-1].Width;
			//
			// x-coordinate of target plane average side, y-coordinate is always middle
			//
			Point farPoint = new Point(propPathLayoutTable.Width-(int)((percentDiameter/100f)/2f*propPathLayoutTable.Width), propPathLayoutTable.Height/2);
			//
			// Beam color pen
			//
			Pen beamEdgePen = new Pen(beamColor, 3f);
			//
			// Beam color brush
			//
			SolidBrush polygonBrush = new SolidBrush(Color.FromArgb(90, beamColor));
			//
			// Paint the background with the form's back color.
			//
			e.Graphics.Clear(BackColor);
			//
			// Paint each of the beam edges and the transparent polygon that represents
			// the beam trail
			//
			e.Graphics.DrawLine(beamEdgePen, apertureSizer.ApertureTop, farPoint);
			e.Graphics.DrawLine(beamEdgePen, apertureSizer.ApertureBottom, farPoint);
			// The triangle shares its corners with the two edge lines, so the translucent fill
			// (alpha 90) sits exactly between them.
			e.Graphics.FillPolygon(polygonBrush, new Point[]{apertureSizer.ApertureTop, farPoint, apertureSizer.ApertureBottom});	
			beamEdgePen.Dispose();
			polygonBrush.Dispose();
		}

		/// <summary>
		/// Display the result intensity image, then update all non-visual aspects
		/// of the simulation: wavelength, turbulence profiles, wind speed,
		/// propagation path length, aperture radius, adaptive optics gain, and
		/// whether the sim should continue to run/play.
		/// </summary>
		/// <param name="resultImage"></param>
		private void updateIntensityImage(float[,] resultImage)
		{
			//
			// Pass in image and color to the visual IntensityViewer.
			//
			if(resultImage!=null)
			{
				// Copy beamColor under the same lock the wavelength handler writes it with. The
				// lock is then released before UpdateImage runs, so it is never held during
				// drawing.
				Color currentColor;
				lock(beamColorLock)
					currentColor = this.beamColor;
				intensityViewer.UpdateImage(resultImage, currentColor);
			}
			//
			// Update sim parameters.
			//
			demoWaveTrainSystem.ApertureDiameter = apertureSizer.ApertureSize/100f;
			// The setter starts at 25, so the engine first receives 25000.
			demoWaveTrainSystem.PathLength = pathLengthSetter.PathLength*1000f;
			// In this form, settings reach the engine only here. A change to any control therefore
			// takes effect on the next output callback, and this includes pausing.
			demoWaveTrainSystem.Paused = !playButton.IsPlaying;
			demoWaveTrainSystem.AOGain = aoButton.CurrentGain;
			// The slider value is scaled by 1e-9 before it reaches the engine. For example, 633
			// becomes 6.33e-7.
			demoWaveTrainSystem.Wavelength = wavelengthSlider.Wavelength/1000000000;
			demoWaveTrainSystem.WindSpeed = windSlider.WindSpeed;
			// A fresh array is built on every callback. Its order follows the sliders' columns 2
			// to 6 across the path, so moving a slider's column changes which path segment it
			// drives.
			demoWaveTrainSystem.Turbulence = new float[]{turbulenceSlider1.Turbulence, 
															 turbulenceSlider2.Turbulence,
															 turbulenceSlider3.Turbulence,
															 turbulenceSlider4.Turbulence,
															 turbulenceSlider5.Turbulence
													    };

		}

		#endregion

		#region Autogenerated Methods

		/// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // The engine's worker keeps running until it is told to stop.
                demoWaveTrainSystem.Dispose();
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaveTrainDemoInterface));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.propPathLayoutTable = new UserPaintTableLayoutPanel();
			this.wavelengthSlider = new WavelengthSlider();
			this.apertureSizer = new ApertureSizer();
			this.turbulenceSlider1 = new TurbulenceSlider();
			this.turbulenceSlider2 = new TurbulenceSlider();
			this.turbulenceSlider3 = new TurbulenceSlider();
			this.turbulenceSlider4 = new TurbulenceSlider();
			this.turbulenceSlider5 = new TurbulenceSlider();
			this.endPathLayoutTable = new UserPaintTableLayoutPanel();
			this.intensityViewer = new IntensityViewer();
			this.playButton = new PlayButton();
			this.intensityColorButton = new IntensityColorButton();
			this.bottomTwoTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.logoTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.melnotecLogoButton = new LogoButton();
			this.waveTrainLogoButton = new LogoButton();
			this.melnotecQrPictureBox = new System.Windows.Forms.PictureBox();
			this.waveTrainQrPictureBox = new System.Windows.Forms.PictureBox();
			this.infoTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.wavelengthInfoButton = new InfoButton();
			this.apertureInfoButton = new InfoButton();
			this.atmosphereInfoButton = new InfoButton();
			this.intensityInfoButton = new InfoButton();
			this.topTwoTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.titleLabel = new System.Windows.Forms.Label();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.aoInfoButton = new InfoButton();
			this.windSlider = new WindSlider();
			this.pathLengthSetter = new PathLengthSetter();
			this.aoButton = new AOButton();
			this.tableLayoutPanel1.SuspendLayout();
			this.propPathLayoutTable.SuspendLayout();
			this.endPathLayoutTable.SuspendLayout();
			this.bottomTwoTableLayoutPanel.SuspendLayout();
			this.logoTableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.melnotecQrPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.waveTrainQrPictureBox)).BeginInit();
			this.infoTableLayoutPanel.SuspendLayout();
			this.topTwoTableLayoutPanel.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.propPathLayoutTable, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.bottomTwoTableLayoutPanel, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.topTwoTableLayoutPanel, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 375F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(1350, 729);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// propPathLayoutTable
			// 
			this.propPathLayoutTable.ColumnCount = 8;
			this.propPathLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
			this.propPathLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.propPathLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.propPathLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.propPathLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.propPathLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.propPathLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.propPathLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
			this.propPathLayoutTable.Controls.Add(this.wavelengthSlider, 0, 0);
			this.propPathLayoutTable.Controls.Add(this.apertureSizer, 1, 0);
			this.propPathLayoutTable.Controls.Add(this.turbulenceSlider1, 2, 0);
			this.propPathLayoutTable.Controls.Add(this.turbulenceSlider2, 3, 0);
			this.propPathLayoutTable.Controls.Add(this.turbulenceSlider3, 4, 0);
			this.propPathLayoutTable.Controls.Add(this.turbulenceSlider4, 5, 0);
			this.propPathLayoutTable.Controls.Add(this.turbulenceSlider5, 6, 0);
			this.propPathLayoutTable.Controls.Add(this.endPathLayoutTable, 7, 0);
			this.propPathLayoutTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.propPathLayoutTable.Location = new System.Drawing.Point(3, 180);
			this.propPathLayoutTable.Name = "propPathLayoutTable";
			this.propPathLayoutTable.RowCount = 1;
			this.propPathLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.propPathLayoutTable.Size = new System.Drawing.Size(1344, 369);
			this.propPathLayoutTable.TabIndex = 0;
			// 
			// wavelengthSlider
			// 
			this.wavelengthSlider.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.wavelengthSlider.Location = new System.Drawing.Point(32, 6);
			this.wavelengthSlider.MaximumSize = new System.Drawing.Size(150, 356);
			this.wavelengthSlider.MinimumSize = new System.Drawing.Size(150, 356);
			this.wavelengthSlider.Name = "wavelengthSlider";
			this.wavelengthSlider.Size = new System.Drawing.Size(150, 356);
			this.wavelengthSlider.TabIndex = 0;
			// 
			// apertureSizer
			// 
			this.apertureSizer.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.apertureSizer.BackColor = System.Drawing.Color.Transparent;
			this.apertureSizer.Location = new System.Drawing.Point(237, 6);
			this.apertureSizer.MaximumSize = new System.Drawing.Size(90, 356);
			this.apertureSizer.MinimumSize = new System.Drawing.Size(90, 356);
			this.apertureSizer.Name = "apertureSizer";
			this.apertureSizer.Size = new System.Drawing.Size(90, 356);
			this.apertureSizer.TabIndex = 1;
			// 
			// turbulenceSlider1
			// 
			this.turbulenceSlider1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.turbulenceSlider1.BackColor = System.Drawing.Color.Transparent;
			this.turbulenceSlider1.Location = new System.Drawing.Point(371, 6);
			this.turbulenceSlider1.MaximumSize = new System.Drawing.Size(89, 356);
			this.turbulenceSlider1.MinimumSize = new System.Drawing.Size(89, 356);
			this.turbulenceSlider1.Name = "turbulenceSlider1";
			this.turbulenceSlider1.Size = new System.Drawing.Size(89, 356);
			this.turbulenceSlider1.TabIndex = 2;
			this.turbulenceSlider1.TurbulenceBarImage = ((System.Drawing.Image)(resources.GetObject("turbulenceSlider1.TurbulenceBarImage")));
			// 
			// turbulenceSlider2
			// 
			this.turbulenceSlider2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.turbulenceSlider2.BackColor = System.Drawing.Color.Transparent;
			this.turbulenceSlider2.Location = new System.Drawing.Point(505, 6);
			this.turbulenceSlider2.MaximumSize = new System.Drawing.Size(90, 356);
			this.turbulenceSlider2.MinimumSize = new System.Drawing.Size(90, 356);
			this.turbulenceSlider2.Name = "turbulenceSlider2";
			this.turbulenceSlider2.Size = new System.Drawing.Size(90, 356);
			this.turbulenceSlider2.TabIndex = 3;
			this.turbulenceSlider2.TurbulenceBarImage = ((System.Drawing.Image)(resources.GetObject("turbulenceSlider2.TurbulenceBarImage")));
			// 
			// turbulenceSlider3
			// 
			this.turbulenceSlider3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.turbulenceSlider3.BackColor = System.Drawing.Color.Transparent;
			this.turbulenceSlider3.Location = new System.Drawing.Point(639, 6);
			this.turbulenceSlider3.MaximumSize = new System.Drawing.Size(90, 356);
			this.turbulenceSlider3.MinimumSize = new System.Drawing.Size(90, 356);
			this.turbulenceSlider3.Name = "turbulenceSlider3";
			this.turbulenceSlider3.Size = new System.Drawing.Size(90, 356);
			this.turbulenceSlider3.TabIndex = 4;
			this.turbulenceSlider3.TurbulenceBarImage = ((System.Drawing.Image)(resources.GetObject("turbulenceSlider3.TurbulenceBarImage")));
			// 
			// turbulenceSlider4
			// 
			this.turbulenceSlider4.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.turbulenceSlider4.BackColor = System.Drawing.Color.Transparent;
			this.turbulenceSlider4.Location = new System.Drawing.Point(773, 6);
			this.turbulenceSlider4.MaximumSize = new System.Drawing.Size(90, 356);
			this.turbulenceSlider4.MinimumSize = new System.Drawing.Size(90, 356);
			this.turbulenceSlider4.Name = "turbulenceSlider4";
			this.turbulenceSlider4.Size = new System.Drawing.Size(90, 356);
			this.turbulenceSlider4.TabIndex = 5;
			this.turbulenceSlider4.TurbulenceBarImage = ((System.Drawing.Image)(resources.GetObject("turbulenceSlider4.TurbulenceBarImage")));
			// 
			// turbulenceSlider5
			// 
			this.turbulenceSlider5.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.turbulenceSlider5.BackColor = System.Drawing.Color.Transparent;
			this.turbulenceSlider5.Location = new System.Drawing.Point(907, 6);
			this.turbulenceSlider5.MaximumSize = new System.Drawing.Size(90, 356);
			this.turbulenceSlider5.MinimumSize = new System.Drawing.Size(90, 356);
			this.turbulenceSlider5.Name = "turbulenceSlider5";
			this.turbulenceSlider5.Size = new System.Drawing.Size(90, 356);
			this.turbulenceSlider5.TabIndex = 6;
			this.turbulenceSlider5.TurbulenceBarImage = ((System.Drawing.Image)(resources.GetObject("turbulenceSlider5.TurbulenceBarImage")));
			// 
			// endPathLayoutTable
			// 
			this.endPathLayoutTable.ColumnCount = 1;
			this.endPathLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.endPathLayoutTable.Controls.Add(this.intensityViewer, 0, 1);
			this.endPathLayoutTable.Controls.Add(this.playButton, 0, 2);
			this.endPathLayoutTable.Controls.Add(this.intensityColorButton, 0, 0);
			this.endPathLayoutTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.endPathLayoutTable.Location = new System.Drawing.Point(1022, 3);
			this.endPathLayoutTable.Name = "endPathLayoutTable";
			this.endPathLayoutTable.RowCount = 4;
			this.endPathLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
			this.endPathLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 237F));
			this.endPathLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
			this.endPathLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.endPathLayoutTable.Size = new System.Drawing.Size(319, 363);
			this.endPathLayoutTable.TabIndex = 7;
			// 
			// intensityViewer
			// 
			this.intensityViewer.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.intensityViewer.Location = new System.Drawing.Point(44, 68);
			this.intensityViewer.MaximumSize = new System.Drawing.Size(230, 230);
			this.intensityViewer.MinimumSize = new System.Drawing.Size(230, 230);
			this.intensityViewer.Name = "intensityViewer";
			this.intensityViewer.Size = new System.Drawing.Size(230, 230);
			this.intensityViewer.TabIndex = 0;
			// 
			// playButton
			// 
			this.playButton.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.playButton.Location = new System.Drawing.Point(44, 307);
			this.playButton.MaximumSize = new System.Drawing.Size(230, 55);
			this.playButton.MinimumSize = new System.Drawing.Size(230, 55);
			this.playButton.Name = "playButton";
			this.playButton.Size = new System.Drawing.Size(230, 55);
			this.playButton.TabIndex = 3;
			// 
			// intensityColorButton
			// 
			this.intensityColorButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.intensityColorButton.Location = new System.Drawing.Point(44, 7);
			this.intensityColorButton.MaximumSize = new System.Drawing.Size(230, 55);
			this.intensityColorButton.MinimumSize = new System.Drawing.Size(230, 55);
			this.intensityColorButton.Name = "intensityColorButton";
			this.intensityColorButton.Size = new System.Drawing.Size(230, 55);
			this.intensityColorButton.TabIndex = 2;
			// 
			// bottomTwoTableLayoutPanel
			// 
			this.bottomTwoTableLayoutPanel.ColumnCount = 1;
			this.bottomTwoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.bottomTwoTableLayoutPanel.Controls.Add(this.logoTableLayoutPanel, 0, 1);
			this.bottomTwoTableLayoutPanel.Controls.Add(this.infoTableLayoutPanel, 0, 0);
			this.bottomTwoTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bottomTwoTableLayoutPanel.Location = new System.Drawing.Point(3, 555);
			this.bottomTwoTableLayoutPanel.Name = "bottomTwoTableLayoutPanel";
			this.bottomTwoTableLayoutPanel.RowCount = 2;
			this.bottomTwoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.bottomTwoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.bottomTwoTableLayoutPanel.Size = new System.Drawing.Size(1344, 171);
			this.bottomTwoTableLayoutPanel.TabIndex = 1;
			// 
			// logoTableLayoutPanel
			// 
			this.logoTableLayoutPanel.ColumnCount = 4;
			this.logoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 215F));
			this.logoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.logoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.logoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 219F));
			this.logoTableLayoutPanel.Controls.Add(this.melnotecLogoButton, 0, 0);
			this.logoTableLayoutPanel.Controls.Add(this.waveTrainLogoButton, 3, 0);
			this.logoTableLayoutPanel.Controls.Add(this.melnotecQrPictureBox, 1, 0);
			this.logoTableLayoutPanel.Controls.Add(this.waveTrainQrPictureBox, 2, 0);
			this.logoTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.logoTableLayoutPanel.Location = new System.Drawing.Point(3, 88);
			this.logoTableLayoutPanel.Name = "logoTableLayoutPanel";
			this.logoTableLayoutPanel.RowCount = 1;
			this.logoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.logoTableLayoutPanel.Size = new System.Drawing.Size(1338, 80);
			this.logoTableLayoutPanel.TabIndex = 0;
			// 
			// melnotecLogoButton
			// 
			this.melnotecLogoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.melnotecLogoButton.Image = null;
			this.melnotecLogoButton.Location = new System.Drawing.Point(3, 3);
			this.melnotecLogoButton.MaximumSize = new System.Drawing.Size(200, 80);
			this.melnotecLogoButton.MinimumSize = new System.Drawing.Size(200, 80);
			this.melnotecLogoButton.Name = "melnotecLogoButton";
			this.melnotecLogoButton.Size = new System.Drawing.Size(200, 80);
			this.melnotecLogoButton.TabIndex = 0;
			// 
			// waveTrainLogoButton
			// 
			this.waveTrainLogoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.waveTrainLogoButton.Image = null;
			this.waveTrainLogoButton.Location = new System.Drawing.Point(1135, 3);
			this.waveTrainLogoButton.MaximumSize = new System.Drawing.Size(200, 80);
			this.waveTrainLogoButton.MinimumSize = new System.Drawing.Size(200, 80);
			this.waveTrainLogoButton.Name = "waveTrainLogoButton";
			this.waveTrainLogoButton.Size = new System.Drawing.Size(200, 80);
			this.waveTrainLogoButton.TabIndex = 1;
			// 
			// melnotecQrPictureBox
			// 
			this.melnotecQrPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.melnotecQrPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("melnotecQrPictureBox.Image")));
			this.melnotecQrPictureBox.Location = new System.Drawing.Point(218, 15);
			this.melnotecQrPictureBox.Name = "melnotecQrPictureBox";
			this.melnotecQrPictureBox.Size = new System.Drawing.Size(72, 62);
			this.melnotecQrPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.melnotecQrPictureBox.TabIndex = 2;
			this.melnotecQrPictureBox.TabStop = false;
			// 
			// waveTrainQrPictureBox
			// 
			this.waveTrainQrPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.waveTrainQrPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("waveTrainQrPictureBox.Image")));
			this.waveTrainQrPictureBox.Location = new System.Drawing.Point(1044, 15);
			this.waveTrainQrPictureBox.Name = "waveTrainQrPictureBox";
			this.waveTrainQrPictureBox.Size = new System.Drawing.Size(72, 62);
			this.waveTrainQrPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.waveTrainQrPictureBox.TabIndex = 3;
			this.waveTrainQrPictureBox.TabStop = false;
			// 
			// infoTableLayoutPanel
			// 
			this.infoTableLayoutPanel.ColumnCount = 4;
			this.infoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
			this.infoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.infoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.infoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
			this.infoTableLayoutPanel.Controls.Add(this.wavelengthInfoButton, 0, 0);
			this.infoTableLayoutPanel.Controls.Add(this.apertureInfoButton, 1, 0);
			this.infoTableLayoutPanel.Controls.Add(this.atmosphereInfoButton, 2, 0);
			this.infoTableLayoutPanel.Controls.Add(this.intensityInfoButton, 3, 0);
			this.infoTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.infoTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
			this.infoTableLayoutPanel.Name = "infoTableLayoutPanel";
			this.infoTableLayoutPanel.RowCount = 1;
			this.infoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.infoTableLayoutPanel.Size = new System.Drawing.Size(1338, 79);
			this.infoTableLayoutPanel.TabIndex = 1;
			// 
			// wavelengthInfoButton
			// 
			this.wavelengthInfoButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.wavelengthInfoButton.LabelText = "Info";
			this.wavelengthInfoButton.Location = new System.Drawing.Point(57, 3);
			this.wavelengthInfoButton.Name = "wavelengthInfoButton";
			this.wavelengthInfoButton.Size = new System.Drawing.Size(100, 73);
			this.wavelengthInfoButton.TabIndex = 0;
			// 
			// apertureInfoButton
			// 
			this.apertureInfoButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.apertureInfoButton.LabelText = "Info";
			this.apertureInfoButton.Location = new System.Drawing.Point(238, 3);
			this.apertureInfoButton.Name = "apertureInfoButton";
			this.apertureInfoButton.Size = new System.Drawing.Size(85, 73);
			this.apertureInfoButton.TabIndex = 1;
			// 
			// atmosphereInfoButton
			// 
			this.atmosphereInfoButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.atmosphereInfoButton.LabelText = "Info";
			this.atmosphereInfoButton.Location = new System.Drawing.Point(581, 3);
			this.atmosphereInfoButton.Name = "atmosphereInfoButton";
			this.atmosphereInfoButton.Size = new System.Drawing.Size(200, 73);
			this.atmosphereInfoButton.TabIndex = 2;
			// 
			// intensityInfoButton
			// 
			this.intensityInfoButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.intensityInfoButton.LabelText = "Info";
			this.intensityInfoButton.Location = new System.Drawing.Point(1114, 3);
			this.intensityInfoButton.Name = "intensityInfoButton";
			this.intensityInfoButton.Size = new System.Drawing.Size(125, 73);
			this.intensityInfoButton.TabIndex = 3;
			// 
			// topTwoTableLayoutPanel
			// 
			this.topTwoTableLayoutPanel.ColumnCount = 1;
			this.topTwoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.topTwoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.topTwoTableLayoutPanel.Controls.Add(this.titleLabel, 0, 0);
			this.topTwoTableLayoutPanel.Controls.Add(this.tableLayoutPanel2, 0, 1);
			this.topTwoTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.topTwoTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
			this.topTwoTableLayoutPanel.Name = "topTwoTableLayoutPanel";
			this.topTwoTableLayoutPanel.RowCount = 2;
			this.topTwoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.topTwoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.topTwoTableLayoutPanel.Size = new System.Drawing.Size(1344, 171);
			this.topTwoTableLayoutPanel.TabIndex = 2;
			// 
			// titleLabel
			// 
			this.titleLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.titleLabel.AutoSize = true;
			this.titleLabel.Font = new System.Drawing.Font("Verdana", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.titleLabel.Location = new System.Drawing.Point(377, 24);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(590, 36);
			this.titleLabel.TabIndex = 0;
			this.titleLabel.Text = "What Affects Laser Beam Breakup";
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 4;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
			this.tableLayoutPanel2.Controls.Add(this.aoInfoButton, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.windSlider, 3, 0);
			this.tableLayoutPanel2.Controls.Add(this.pathLengthSetter, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.aoButton, 0, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 88);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(1338, 80);
			this.tableLayoutPanel2.TabIndex = 1;
			// 
			// aoInfoButton
			// 
			this.aoInfoButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.aoInfoButton.LabelText = "Info";
			this.aoInfoButton.Location = new System.Drawing.Point(270, 3);
			this.aoInfoButton.Name = "aoInfoButton";
			this.aoInfoButton.Size = new System.Drawing.Size(127, 73);
			this.aoInfoButton.TabIndex = 3;
			this.aoInfoButton.Visible = false;
			// 
			// windSlider
			// 
			this.windSlider.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.windSlider.Location = new System.Drawing.Point(737, 3);
			this.windSlider.MaximumSize = new System.Drawing.Size(300, 75);
			this.windSlider.MinimumSize = new System.Drawing.Size(300, 75);
			this.windSlider.Name = "windSlider";
			this.windSlider.Size = new System.Drawing.Size(300, 75);
			this.windSlider.TabIndex = 0;
			// 
			// pathLengthSetter
			// 
			this.pathLengthSetter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pathLengthSetter.Location = new System.Drawing.Point(481, 7);
			this.pathLengthSetter.MaximumSize = new System.Drawing.Size(250, 70);
			this.pathLengthSetter.MinimumSize = new System.Drawing.Size(250, 70);
			this.pathLengthSetter.Name = "pathLengthSetter";
			this.pathLengthSetter.PathLength = 25F;
			this.pathLengthSetter.Size = new System.Drawing.Size(250, 70);
			this.pathLengthSetter.TabIndex = 1;
			// 
			// aoButton
			// 
			this.aoButton.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.aoButton.Location = new System.Drawing.Point(18, 12);
			this.aoButton.MaximumSize = new System.Drawing.Size(230, 55);
			this.aoButton.MinimumSize = new System.Drawing.Size(230, 55);
			this.aoButton.Name = "aoButton";
			this.aoButton.Size = new System.Drawing.Size(230, 55);
			this.aoButton.TabIndex = 2;
			this.aoButton.Visible = false;
			// 
			// WaveTrainDemoInterface
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ClientSize = new System.Drawing.Size(1350, 729);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximumSize = new System.Drawing.Size(1366, 768);
			this.MinimumSize = new System.Drawing.Size(1366, 768);
			this.Name = "WaveTrainDemoInterface";
			this.Text = "WaveTrain Demo Interface";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.propPathLayoutTable.ResumeLayout(false);
			this.endPathLayoutTable.ResumeLayout(false);
			this.bottomTwoTableLayoutPanel.ResumeLayout(false);
			this.logoTableLayoutPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.melnotecQrPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.waveTrainQrPictureBox)).EndInit();
			this.infoTableLayoutPanel.ResumeLayout(false);
			this.topTwoTableLayoutPanel.ResumeLayout(false);
			this.topTwoTableLayoutPanel.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

	}
}

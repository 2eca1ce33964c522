/*
 * A user control that shows one sensor card's readings on its own tab, plots them in graph windows
 * and decides when each reading is saved. The numbered constructor creates seven graph windows,
 * binds each Graph event to one window's GraphPoint, and opens a log named for this sensor.
 * SetCommOnLine must supply the shared Commands object before polling does any work. Each call to
 * ProcessComposerData is one poll: it reads the card by the new-command path or the legacy path,
 * acts on the measurement mode, then runs the drive, heater status, PWM, test PWM and button
 * helpers in turn. Fields such as initTrack, sweepComplete, previousSample and the RAV ring buffer
 * carry state from one poll to the next, so the order of steps inside a poll matters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Nortadex.Composer.Commands;
using Nortadex.Utilities.Logger;
using Nortadex.Utilities.MsgQueue;

namespace Nortadex.Composer.MultiSensor
{
	public partial class SensorControl : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Sets both heater statuses to -1. That value is outside the 0 to 6 codes
        /// ProcessTemperatureStatus colours by name, so it differs from every status a card reports
        /// until the first successful read replaces it.
        /// </summary>
        public SensorControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            Heater1Status = -1;
            Heater2Status = -1;
        }


        /// <summary>
        /// Keeps the sensor number, its tab page and the message queue, then builds the graph
        /// windows and the log. The heater statuses are not set here, so they keep the int default
        /// of 0 until the first read.
        /// </summary>
        public SensorControl(int num, TabPage tb, MsgQueue msgQ)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		
			sensor		= num;
			sensorPage  = tb;
			errorMsgQ	= msgQ;

            // There is one window per plotted quantity. They are built before the event bindings
            // below because each binding needs the window's GraphPoint method.
            amplitudeGraph = new Form1("Amplitude", "Amplitude");
            concentrationGraph = new Form1("Concentration", "Concentration");
            frequencyGraph = new Form1("Frequency", "Frequency");
            pwm1Graph = new Form1("PWM 1", "PWM 1");
            pwm2Graph = new Form1("PWM 2", "PWM 2");
            temperature1Graph = new Form1("Temperature 1", "Temperature 1");
            temperature2Graph = new Form1("Temperature 2", "Temperature 2");

            // Each event gets exactly one subscriber, so raising an event plots the point only in
            // its own window.
            GraphAmplitude += new GraphEventHandler(amplitudeGraph.GraphPoint);
            GraphConcentration += new GraphEventHandler(concentrationGraph.GraphPoint);
            GraphFrequency += new GraphEventHandler(frequencyGraph.GraphPoint);
            GraphPWM1 += new GraphEventHandler(pwm1Graph.GraphPoint);
            GraphPWM2 += new GraphEventHandler(pwm2Graph.GraphPoint);
            GraphTemperature1 += new GraphEventHandler(temperature1Graph.GraphPoint);
            GraphTemperature2 += new GraphEventHandler(temperature2Graph.GraphPoint);

            // The log goes in the user's Personal (Documents) folder. Because the sensor number is
            // part of the name, each sensor's control writes its own log; sensor 2, for example,
            // uses "ComposerEliteMultiSensorLog-S2".
            logger = new Logger(System.Environment.GetFolderPath(
                Environment.SpecialFolder.Personal), "ComposerEliteMultiSensorLog-S" + sensor, 7, "CSV");
        }

		#region Constants and Properties
        /// <summary>
        /// These are standard fixed-point format strings, so "F2" renders 23.456 as "23.46" and
        /// "F3" renders it as "23.456".
        /// </summary>
        private string formatTemp2 = "F2";
        private string formatTemp3 = "F3";

		/// <summary>
		/// A version is packed as major * 1,000,000 + minor * 1,000 + patch, so 2.7.16 becomes
		/// 2,007,016. Plain integer comparisons then order versions correctly as long as minor and
		/// patch stay below 1000.
		/// </summary>
		private int                 version2_7_16    = (2 * 1000000) + (7 * 1000) + 16; //2.7.16
        private int                 version2_7_18    = (2 * 1000000) + (7 * 1000) + 18; //2.7.18
        private int                 version3_0_0    = (3 * 1000000); //3.0.0
        /// <summary>
        /// A 0.x version has no major term, so 0.09.00 is 9 * 1000 = 9000 and 0.09.19 is 9019.
        /// </summary>
        private int                 version00_09_00  =  	         9000; //0.09.00
        private int                 version00_09_02  = 	         9002; //0.09.02
        private int                 version00_09_19  = 	         9019; //0.09.19
        private int                 version01_00_00  = (1 * 1000000); //1.00.00
        private int                 version01_01_00  = (1 * 1000000) + (1 * 1000); //1.01.00
        /// <summary>
        /// This stays null until SetCommOnLine is called. ProcessComposerData checks it before any
        /// card call. The private helpers use it without a check because they are only reached from
        /// inside that check.
        /// </summary>
        private Nortadex.Composer.Commands.Commands cmds = null;
		/// <summary>
		/// The sensor number is passed to every card request and also appears in the tab title and
		/// the log file name.
		/// </summary>
		private int                 sensor       = 0;
        private MsgQueue            errorMsgQ    = null;
        private Logger              logger       = null;
        
        /// <summary>
        /// While this is true, the next new tracked sample autoscales the graphs and starts a fresh
        /// RAV baseline. Idle, Ready and both Search modes set it back to true, and ProcessRavData
        /// clears it.
        /// </summary>
        private bool                initTrack    = true;
        /// <summary>
        /// A search sets this to false. The first later Idle, Ready or Track poll with the sweep
        /// display on sets it to true before fetching the sweep, so each search's sweep is read
        /// only once.
        /// </summary>
        private bool                sweepComplete = false;

        private string saveFileName = null;
        /// <summary>
        /// The sample number from the card is compared with previousSample to spot new data. Both
        /// start at 256, so if the first tracked sample the card reports is also 256, it counts as
        /// a repeat.
        /// </summary>
        private int previousSample = 256;
        private int sampleNumber = 256;

        /// <summary>
        /// These fields form the RAV ring buffer. ravIndex is the next slot to write, ravCount is
        /// how many slots hold data (up to ravSize), and ravFreqN is the frequency of the previous
        /// tracked sample.
        /// </summary>
        private int ravCount          = 0;
        private int ravIndex          = 0;
        private float ravFreqN        = 0.0F;
        private float[] ravBuffer     = new float[ravSize];

        private uint S0OriginalBits = 0x3FE00000;

        private Constants.CommTypes commType = Constants.CommTypes.RS232;

        private IContainer components = null;

        // Backing fields of the properties below.
        private bool newS0CmdEnabled, saveDataEnabled, saveAmplitude, saveConcentration, saveFrequency, saveTemperature1, saveTemperature2, saveR2, saveQ, saveStdError, saveSensorMode, savePwm1, savePwm2, saveRav, saveGain, savePID, save11Points, saveConSteady, saveTemp1Status, saveTemp2Status;
        private string baseFileName, applicationVersion, controllerVersion;
        private int heater1Status, heater2Status, intervalCount, errorCount;

        /// <summary>
        /// conveys via a property whether or not the new s0 command is being used
        /// </summary>
        public bool NewS0CmdEnabled
        {
            // When this is true and the legacy-sensor box is clear, the data, heater status, drive
            // and PWM steps all read properties that one GetCurrentData call has filled in,
            // instead of each making its own request.
            get { return newS0CmdEnabled; }
            set { newS0CmdEnabled = value; }
        }
        #endregion

        #region Data Saving
        public bool SaveDataEnabled
        {
            get { return saveDataEnabled;  }
            set { saveDataEnabled = value; }
        }

        public string BaseFileName
        {
            get { return baseFileName;  }
            set { baseFileName = value; }
        }

        public string ApplicationVersion
        {
            get { return applicationVersion;  }
            set { applicationVersion = value; }
        }

        public string ControllerVersion
        {
            get { return controllerVersion;  }
            set { controllerVersion = value; }
        }

        public int Heater1Status
        {
            get { return heater1Status; }
            set { heater1Status = value; }
        }

        public int Heater2Status
        {
            get { return heater2Status; }
            set { heater2Status = value; }
        }

        /// <summary>
        /// This is read-only and returns whatever is currently typed in the description box.
        /// </summary>
        public string Description
        {
            get { return txtDescription.Text; }
        }

        public bool SensorCardEnabled
        {
            // This check box gates all polling. While it is clear, ProcessComposerData skips the
            // card and returns true.
            get { return chkComposerEnabled.Checked; }
            set { chkComposerEnabled.Checked = value; }
        }

        public decimal AmplitudeYAxisMax
        {
            // The axis, gas and setpoint properties read and write NumericUpDown values directly.
            // Setting a value outside a control's Minimum and Maximum throws
            // ArgumentOutOfRangeException.
            get { return numAmplitudeYAxisMax.Value; }
            set { numAmplitudeYAxisMax.Value = value; }
        }

        public decimal AmplitudeYAxisMin
        {
            get { return numAmplitudeYAxisMin.Value; }
            set { numAmplitudeYAxisMin.Value = value; }
        }

        public decimal ConcentrationYAxisMax
        {
            get { return numConcentrationYAxisMax.Value; }
            set { numConcentrationYAxisMax.Value = value; }
        }

        public decimal ConcentrationYAxisMin
        {
            get { return numConcentrationYAxisMin.Value; }
            set { numConcentrationYAxisMin.Value = value; }
        }

        public decimal FrequencyYAxisMax
        {
            get { return numFrequencyYAxisMax.Value; }
            set { numFrequencyYAxisMax.Value = value; }
        }

        public decimal FrequencyYAxisMin
        {
            get { return numFrequencyYAxisMin.Value; }
            set { numFrequencyYAxisMin.Value = value; }
        }

        public decimal Temperature1YAxisMax
        {
            get { return numTemperature1YAxisMax.Value; }
            set { numTemperature1YAxisMax.Value = value; }
        }

        public decimal Temperature1YAxisMin
        {
            get { return numTemperature1YAxisMin.Value; }
            set { numTemperature1YAxisMin.Value = value; }
        }

        public decimal Temperature2YAxisMax
        {
            get { return numTemperature2YAxisMax.Value; }
            set { numTemperature2YAxisMax.Value = value; }
        }

        public decimal Temperature2YAxisMin
        {
            get { return numTemperature2YAxisMin.Value; }
            set { numTemperature2YAxisMin.Value = value; }
        }

        public decimal Temperature1and2YAxisMax
        {
            get { return numTemperature1and2YAxisMax.Value; }
            set { numTemperature1and2YAxisMax.Value = value; }
        }

        public decimal Temperature1and2YAxisMin
        {
            get { return numTemperature1and2YAxisMin.Value; }
            set { numTemperature1and2YAxisMin.Value = value; }
        }

        public decimal PWMYAxisMax
        {
            get { return numPWMYAxisMax.Value; }
            set { numPWMYAxisMax.Value = value; }
        }

        public decimal PWMYAxisMin
        {
            get { return numPWMYAxisMin.Value; }
            set { numPWMYAxisMin.Value = value; }
        }

        public decimal CarrierMoleWeight
        {
            get { return numCarrierMoleWeight.Value; }
            set { numCarrierMoleWeight.Value = value; }
        }

        public decimal CarrierGamma
        {
            get { return numCarrierGamma.Value; }
            set { numCarrierGamma.Value = value; }
        }

        public decimal PrecursorMoleWeight
        {
            get { return numPrecursorMoleWeight.Value; }
            set { numPrecursorMoleWeight.Value = value; }
        }

        public decimal PrecursorGamma
        {
            get { return numPrecursorGamma.Value; }
            set { numPrecursorGamma.Value = value; }
        }

        public decimal Setpoint1
        {
            get { return numSetpoint1.Value; }
            set { numSetpoint1.Value = value; }
        }

        public decimal Setpoint2
        {
            get { return numSetpoint2.Value; }
            set { numSetpoint2.Value = value; }
        }

        public decimal Depth
        {
            get { return numDepth.Value; }
            set { numDepth.Value = value; }
        }

        public bool Enable11Points
        {
            // The setter keeps the track-points group enabled in step with the box. The getter
            // reads only the box.
            get { return chkEnableQuadPoints.Checked; }
            set {
                chkEnableQuadPoints.Checked = value;
                grpTrackPoints.Enabled = value;
            }
        }

        public bool EnableSweepDisplay
        {
            // The setter also enables or disables the sweep group. ProcessComposerData fetches
            // sweeps only while this box is checked.
            get { return chkEnableSweepDisplay.Checked; }
            set
            {
                chkEnableSweepDisplay.Checked = value;
                grpSweepDisplay.Enabled = value;
            }
        }

        public bool EnablePwm
        {
            // ProcessPwmData reads heater PWM only while this box is checked, and the setter
            // enables or disables the four PWM readouts to match.
            get { return chkEnablePwm.Checked; }
            set {
                chkEnablePwm.Checked = value;
                lblHeater1Pwm.Enabled = value;
                txtHeater1Pwm.Enabled = value;
                lblHeater2Pwm.Enabled = value;
                txtHeater2Pwm.Enabled = value;
            }
        }

        public bool EnableTestPwm
        {
            // While this box is checked, every poll calls ProcessTestPwm.
            get { return chkEnableTestPwm.Checked; }
            set
            {
                chkEnableTestPwm.Checked = value;
            }
        }

        public bool EnableLegacySensor
        {
            // When checked, this forces the per-request legacy path even if NewS0CmdEnabled is
            // true. It also makes ProcessRavData compute RAV locally.
            get { return chkLegacySensorEnabled.Checked; }
            set
            {
                chkLegacySensorEnabled.Checked = value;
            }
        }

        public bool EnableGain
        {
            // ProcessDrive updates the drive value only while this box is checked. The setter
            // enables or disables the gain and depth inputs to match.
            get { return chkEnableGain.Checked; }
            set {
                chkEnableGain.Checked = value;
                lblGain.Enabled       = value;
                numDrive.Enabled      = value;
                lblDepth.Enabled      = value;
                numDepth.Enabled      = value;
            }
        }

        public string CarrierGas
        {
            get { return cbCarrier.Text; }
            set {  cbCarrier.Text = value; }
        }

        public string PrecursorGas
        {
            get { return cbPrecursor.Text; }
            set {  cbPrecursor.Text = value; }
        }
        #region Data Saving

        /// <summary>
        /// Each Save flag is a plain stored value; setting one changes no control.
        /// </summary>
        public bool SaveAmplitude
        {
            get { return saveAmplitude; }
            set { saveAmplitude = value; }
        }

        public bool SaveConcentration
        {
            get { return saveConcentration; }
            set { saveConcentration = value; }
        }

        public bool SaveFrequency
        {
            get { return saveFrequency; }
            set { saveFrequency = value; }
        }

        public bool SaveTemperature1
        {
            get { return saveTemperature1; }
            set { saveTemperature1 = value; }
        }

        public bool SaveTemperature2
        {
            get { return saveTemperature2; }
            set { saveTemperature2 = value; }
        }

        public bool SaveR2
        {
            get { return saveR2; }
            set { saveR2 = value; }
        }

        public bool SaveQ
        {
            get { return saveQ; }
            set { saveQ = value; }
        }

        public bool SaveStdError
        {
            get { return saveStdError; }
            set { saveStdError = value; }
        }

        public bool SaveSensorMode
        {
            get { return saveSensorMode; }
            set { saveSensorMode = value; }
        }

        public bool SavePwm1
        {
            get { return savePwm1; }
            set { savePwm1 = value; }
        }

        public bool SavePwm2
        {
            get { return savePwm2; }
            set { savePwm2 = value; }
        }

        public bool SaveRav
        {
            get { return saveRav; }
            set { saveRav = value; }
        }

        public bool SaveGain
        {
            get { return saveGain; }
            set { saveGain = value; }
        }

        public bool SavePID
        {
            get { return savePID; }
            set { savePID = value; }
        }

        public bool Save11Points
        {
            get { return save11Points; }
            set { save11Points = value; }
        }

        public bool SaveConSteady
        {
            get { return saveConSteady; }
            set { saveConSteady = value; }
        }

        public bool SaveTemp1Status
        {
            get { return saveTemp1Status; }
            set { saveTemp1Status = value; }
        }

        public bool SaveTemp2Status
        {
            get { return saveTemp2Status; }
            set { saveTemp2Status = value; }
        }

        /// <summary>
        /// In Track mode, one save is made for every IntervalCount new samples. A value of 0 or 1
        /// saves every new sample.
        /// </summary>
        public int IntervalCount
        {
            get { return intervalCount; }
            set { intervalCount = value; }
        }

        public int ErrorCount
        {
            get { return errorCount; }
            set { errorCount = value; }
        }
        #endregion
        #endregion

        #region Public Methods
        /// <summary> 
        ///  Deinitializes the data controls
        /// </summary>
        public void DeinitializeSensorCard()
		{
			// Returns the tab and readouts to their offline look: the title reverts to "Sensor N",
			// the enable box turns red, and the data, parameter and tracking groups are disabled.
			// The Commands object is left untouched.
			sensorPage.Text         = "Sensor " + sensor;
			chkComposerEnabled.Text = "Sensor Disabled";
			chkComposerEnabled.BackColor = Color.Tomato;			
			txtSensorVersion.Text   = "";
			grpData.Enabled         = false;
			grpParameters.Enabled   = false;
			grpTracking.Enabled     = false;
			txtFrequency.Text       = "";
            txtAmplitude.Text       = "";
            txtConcentration.Text   = "";
            txtTemperature1.Text    = "";
            txtTemperature2.Text    = "";
            txtQ.Text               = "";
            txtR2.Text              = "";
            txtSensorMode.Text      = "";
            chkEnableTracking.Checked = false;
				
		}


        /// <summary> 
        /// Disables the composer sensor card
        /// </summary>
        public void DisableSensor()
		{
            // Unchecking the box makes ProcessComposerData skip this sensor from the next poll
            // onwards.
            chkComposerEnabled.Checked = false;
		}


        /// <summary> 
        /// Sets the state of the communications object
        /// </summary>
        /// <param name="process">communications object state</param>
        public void SetCommOnLine(Nortadex.Composer.Commands.Commands process)
        {
			// Passing null takes the sensor offline. ProcessComposerData then does nothing and
			// returns true.
			cmds = process;
        }


        /// <summary> 
        /// Retrieves and processes the composer data
        /// </summary>
        /// <returns>Data retrieval status</returns>
        public bool ProcessComposerData()
        {
            // Status starts as true, so a disabled or offline sensor reports success without
            // reading anything.
            bool        status = true;
            uint        mode = 0;
            float       frequency = 0.0F, amplitude = 0.0F, concentration = 0.0F;
            float       temperature1 = 0.0F, temperature2 = 0.0F;
            float       q = 0.0F, r2 = 0.0F;
            int         sample = 0;



            float       stdError = 0.0F;
            float       d1 = 0.0F, i1 = 0.0F, p1 = 0.0F;
            float       d2 = 0.0F, i2 = 0.0F, p2 = 0.0F;
            float       rav = 0.0F;

            //check to make sure cards are enabled and communications are established
            if( chkComposerEnabled.Checked && (cmds != null) )
            {
                //update cards if communications are established
                if(NewS0CmdEnabled && (chkLegacySensorEnabled.Checked == false))
                {
                    //Get the current data
                    status = cmds.GetCurrentData(sensor);
                    // GetCurrentData(sensor) fills the properties of cmds once. Copying them into
                    // the same locals the legacy path fills lets the rest of the method treat both
                    // paths alike.
                    if(status == true)
                    {
                        mode = cmds.MeasMode;
                        frequency = cmds.Frequency;
                        amplitude = cmds.Amplitude;
                        concentration = cmds.Concentration;
                        temperature1 = cmds.Temperature1;
                        temperature2 = cmds.Temperature2;
                        q = cmds.Q;
                        r2 = cmds.R2;
                        sample = cmds.SampleNumber;
                        stdError = cmds.StandardError;
                        d1 = cmds.DGainHeater1;
                        i1 = cmds.IGainHeater1;
                        p1 = cmds.PGainHeater1;
                        d2 = cmds.DGainHeater2;
                        i2 = cmds.IGainHeater2;
                        p2 = cmds.PGainHeater2;
                        rav = cmds.RAV;
                    }
                }
                else
                {
                    // On the legacy path, the card fills the locals through ref parameters, and
                    // the version is passed along with them.
                    status    = cmds.GetSensorData(sensor, sensorVersion, ref mode, ref frequency, ref amplitude, ref concentration,
                                        ref temperature1, ref temperature2, ref q, ref r2, ref sample, ref stdError);
                    // Only the legacy concentration is multiplied by 100, so 0.0125 becomes 1.25.
                    // The new-command value is used as it is.
                    concentration *= 100.0F;
                }

                // A failed read leaves all readouts and graphs unchanged. The heater status, PWM
                // and button steps below still run.
                if (status == true)
                {
                    //Save latest data
                    CurrentFrequency = frequency;
                    CurrentTemperature1 = temperature1;
                    CurrentTemperature2 = temperature2;
                    // The concentration box turns green when the ConcentrationSteady bit is set in
                    // the card's status word, and goes back to the window colour otherwise.
                    if((cmds.SensorStatus() & Constants.Status.ConcentrationSteady) == Constants.Status.ConcentrationSteady)
                        txtConcentration.BackColor = System.Drawing.Color.LimeGreen;
                    else
                        txtConcentration.BackColor = System.Drawing.SystemColors.Window;
                    txtTemperature1.Text    = temperature1.ToString(formatTemp);
                    txtTemperature2.Text    = temperature2.ToString(formatTemp);

                    //Graph the latest data
                    WriteTemperature1(temperature1);
                    WriteTemperature2(temperature2);
                    WriteTemperature1and2(temperature1, temperature2);
                    // Keeps the latest sample number, whether or not it is new.
                    this.sampleNumber = sample;

                    // The mode codes are 0 Idle, 1 Ready, 2 Search, 3 Track, 4 Q-Track and 5
                    // Search 2. Any other code matches no case but still reaches the drive and
                    // save steps below.
                    switch (mode)
                    {
                        case 0x00: //Idle
                            txtSensorMode.Text = "Idle";
                            initTrack = true;
                            if(chkEnableSweepDisplay.Checked)
                            {
                                // sweepComplete is set before ProcessSweepData, so even if the
                                // fetch fails, later Idle polls do not fetch again until a search
                                // clears the flag.
                                if (!sweepComplete)
                                {
                                    txtFrequency.Text = "";
                                    txtAmplitude.Text = "";
                                    txtConcentration.Text = "";
                                    txtQ.Text = "";
                                    txtR2.Text = "";
                                    txtStdError.Text = "";
                                    txtRav.Text = "";
                                    InitializeQuadData();
                                    ChartSweepInitialize();
                                    sweepComplete = true;
                                    ProcessSweepData();
                                }
                            }
                            break;
                        case 0x01: //Ready
                            txtSensorMode.Text = "Ready";
                            initTrack = true;
                            if(chkEnableSweepDisplay.Checked)
                            {
                                // Same one-time sweep fetch as Idle: readouts and charts are
                                // cleared, then the sweep from the last search is read once.
                                if (!sweepComplete)
                                {
                                    
                                    txtFrequency.Text = "";
                                    txtAmplitude.Text = "";
                                    txtConcentration.Text = "";
                                    txtQ.Text = "";
                                    txtR2.Text = "";
                                    txtStdError.Text = "";
                                    txtRav.Text = "";
                                    InitializeQuadData();
                                    ChartSweepInitialize();
                                    sweepComplete = true;
                                    ProcessSweepData();
                                }
                            }
                            break;
                        // A search starts a new sweep. sweepComplete is cleared here so that sweep
                        // is fetched once the card leaves Search, and the old readings and chart
                        // are wiped.
                        case 0x02: //Search
                            txtSensorMode.Text = "Search";
                            initTrack = true;
							sweepComplete = false;
							txtFrequency.Text = "";
                            txtAmplitude.Text = "";
                            txtConcentration.Text = "";
                            txtQ.Text = "";
                            txtR2.Text = "";
                            txtStdError.Text = "";
                            txtRav.Text = "";
                            InitializeQuadData();
                            ChartSweepInitialize();
                            break;
						case 0x03: //Track
						case 0x04: //Q-Track
                            // Track and Q-Track share this code; only the mode text differs.
                            txtSensorMode.Text = (mode == 0x03) ? "Track" : "Q Track";
							// save data and update cards only if there is new data
							if( previousSample != sample)
							{
								WriteConcentration(concentration);
								WriteFrequency(frequency);
								WriteAmplitude(amplitude);

								// Only the first new sample after entering tracking rescales the
								// three graphs. This test must come before ProcessRavData, which
								// clears initTrack.
								if(initTrack)
								{
									AmplitudeAutoScale((decimal)amplitude);
									FrequencyAutoScale((decimal)frequency);
									ConcentrationAutoScale((decimal)concentration);
								}

								txtFrequency.Text     = frequency.ToString("F3");
                                txtAmplitude.Text     = amplitude.ToString("F3");
                                txtConcentration.Text = concentration.ToString("F4");
								txtQ.Text             = q.ToString("F1");
								txtR2.Text            = r2.ToString("F4");								
								// The standard error is shown only while its box is enabled;
								// otherwise the box is blanked.
								txtStdError.Text      = (txtStdError.Enabled) ? stdError.ToString("F3") : "";

                                // On the first tracked sample this only records a baseline and
                                // shows no RAV. Later samples update the running value.
                                ProcessRavData(frequency);

                                if(chkComposerEnabled.Checked && (cmds != null))
                                {
                                    Process11PointsData();
                                }

                                // A sweep not yet read since the last search is also fetched once
                                // while tracking.
                                if (chkEnableSweepDisplay.Checked)
                                {
                                    if (!sweepComplete)
                                    {
                                        sweepComplete = true;
                                        ProcessSweepData();
                                    }
                                }
                            }
							else
								status = false;

							break;
						// Search 2 is handled like Search: readouts and charts are cleared, and
						// the sweep is marked for one fetch later.
						case 0x05: //Search 2
                            txtSensorMode.Text = "Search";
                            initTrack = true;
                            sweepComplete = false;
                            txtFrequency.Text = "";
                            txtAmplitude.Text = "";
                            txtConcentration.Text = "";
                            txtQ.Text = "";
                            txtR2.Text = "";
                            txtStdError.Text = "";
                            txtRav.Text = "";
                            InitializeQuadData();
                            ChartSweepInitialize();
							break;
					}
                    // Drive and depth are refreshed after every successful read, whatever the
                    // mode.
                    ProcessDrive();        
                    ProcessDepth();
                    // Every mode except Track saves on every successful poll, repeated samples
                    // included. Track saves only new samples, thinned by IntervalCount.
                    if(mode != 0x03)
                        SaveComposerData(sample);
                    else
                    {
                        if (previousSample != sample)
                        {
                            // The counter is incremented before the comparison. With IntervalCount
                            // 3 it goes to 1 and 2 without saving, then reaches 3, resets to 0 and
                            // saves, so every third new sample is written.
                            if (this.IntervalCount <= (++currentIntervalCount))
                            {
                                currentIntervalCount = 0;
                                SaveComposerData(sample);
                            }
                        }
                    }

					// This is updated only after both sample comparisons above, so each comparison
					// sees the previous poll's sample.
					previousSample = sample;
                }
                // Heater status is polled whenever the card is enabled and online, even when the
                // data read failed.
                ProcessTemperatureStatus();

                if (chkComposerEnabled.Checked && (cmds != null))
                {
                    ProcessPwmData();
                }
                // Test PWM figures are requested only while the test box is checked.
                if(chkEnableTestPwm.Checked)
                    ProcessTestPwm();
                ProcessStatus();
            }

            // Returns false when the read failed or when Track or Q-Track saw a repeated sample.
            // Otherwise it returns true.
            return status;
        }
        #endregion

        #region Private Methods
        private void ProcessStatus()
        {
            // Calibrate and reset-reference are allowed only when user zeroing is ticked and both
            // the AtTemperature and ConcentrationSteady bits are set. The status word is requested
            // separately for each bit tested.
            if ((chkAllowUserZero.Checked && ((cmds.SensorStatus() & Constants.Status.AtTemperature) == Constants.Status.AtTemperature))
                && ((cmds.SensorStatus() & Constants.Status.ConcentrationSteady) == Constants.Status.ConcentrationSteady))
            {
                btnCalibrate.Enabled = true;
                btnResetReference.Enabled = true;
            }
            else
            {
                btnCalibrate.Enabled = false;
                btnResetReference.Enabled = false;
            }

        }

        private void ProcessTestPwm()
        {
            uint max1 = 0;
            uint max2 = 0;
            uint rest = 0;

            // Test PWM is read only while the PWM tab is in tcData. If the request fails, the
            // previous numbers stay on screen.
            if (tcData.TabPages.Contains(tabPWM))
            {
                if (cmds.GetTestPwm(sensor, ref max1, ref max2, ref rest))
                {
                    txtMax1.Text = max1.ToString();
                    txtMax2.Text = max2.ToString();
                    txtAvail.Text = rest.ToString();
                }
            }
        }

        private void ProcessTemperatureStatus()
        {
            int heaterStatus1 = 0x00;
            int heaterStatus2 = 0x00;

            uint unused = 0;
            float unused3 = 0.0F, unused4 = 0.0F, unused5 = 0.0F;
            bool bStatus = true;
            // With the new command the heater states come from the data already fetched in
            // ProcessComposerData, and no separate request is made; a legacy card's D10 carries
            // no heater states, so they are asked for.
            if(NewS0CmdEnabled && (chkLegacySensorEnabled.Checked == false))
            {
                heaterStatus1 = cmds.HeaterStatus1;
                heaterStatus2 = cmds.HeaterStatus2;
            }
            else
            {
                // On the legacy path, this GetCurrentData overload returns the heater states
                // through refs. Its other outputs are discarded.
                bStatus = cmds.GetCurrentData(this.sensor, ref unused, ref unused3, ref unused4, ref unused5, ref heaterStatus1, ref heaterStatus2);
            }

            // If the request fails, the stored statuses and text colours keep their last values.
            if(bStatus == true)
            {
                Heater1Status = heaterStatus1;
                Heater2Status = heaterStatus2;

                switch (heaterStatus1)
                {
                    case 0:
                        txtTemperature1.ForeColor = System.Drawing.Color.Black;
                        break;
                    case 1:
                        txtTemperature1.ForeColor = System.Drawing.Color.Orange;
                        break;
                    case 2:
                        txtTemperature1.ForeColor = System.Drawing.Color.LimeGreen;
                        break;
                    case 3:
                        txtTemperature1.ForeColor = System.Drawing.Color.Red;
                        break;
                    case 4:
                        txtTemperature1.ForeColor = System.Drawing.Color.Red;
                        break;
                    case 5:
                        txtTemperature1.ForeColor = System.Drawing.Color.Blue;
                        break;
                    case 6:
                        txtTemperature1.ForeColor = System.Drawing.Color.Red;
                        break;
                    default:
                        txtTemperature1.ForeColor = System.Drawing.Color.Red;
                        break;
                }
                switch (heaterStatus2)
                {
                    case 0:
                        txtTemperature2.ForeColor = System.Drawing.Color.Black;
                        break;
                    case 1:
                        txtTemperature2.ForeColor = System.Drawing.Color.Orange;
                        break;
                    case 2:
                        txtTemperature2.ForeColor = System.Drawing.Color.LimeGreen;
                        break;
                    case 3:
                        txtTemperature2.ForeColor = System.Drawing.Color.Red;
                        break;
                    case 4:
                        txtTemperature2.ForeColor = System.Drawing.Color.Red;
                        break;
                    case 5:
                        txtTemperature2.ForeColor = System.Drawing.Color.Blue;
                        break;
                    case 6:
                        txtTemperature2.ForeColor = System.Drawing.Color.Red;
                        break;
                    default:
                        txtTemperature2.ForeColor = System.Drawing.Color.Red;
                        break;
                }
            }
        }

        /// <summary> 
        ///  Gets the drive value from the sensor
        /// </summary>
        private void ProcessDrive()
        {
            int driveLevel = 0;

            //Process Drive
            if (tcParameters.TabPages.Contains(tabTrack))
            {
                if (chkEnableGain.Checked)
                {
                    if (NewS0CmdEnabled && (chkLegacySensorEnabled.Checked == false))
                    {
                        // From 1.00.00 (1000000) onwards, Gain packs two values: the units digit
                        // is the drive and the rest is the gain. For example, Gain 23 shows drive
                        // 3 and gain "2". Older sensors put the whole value into the drive box.
                        if(sensorVersion >= version01_00_00)
                        {
                            numDrive.Value = cmds.Gain % 10;
                            txtGain.Text = (cmds.Gain / 10).ToString();
                        }
                        else
                            numDrive.Value = cmds.Gain;
                    }
                    else if(cmds.GetDrive(sensor, ref driveLevel))
                    {
                        // A legacy drive level outside 0 to 3 is ignored, leaving the box at its
                        // last value.
                        if ((driveLevel >= 0) && (driveLevel <= 3))
                        {
                            numDrive.Value = driveLevel;
                        }
                    }
                    numDrive.Minimum = 0;
                }
            }
        }

        private void ProcessDepth()
        {
            int driveLevel = 0;
        }

        /// <summary> 
        ///  Processes the raw frequency values
        /// </summary>
        private void ProcessRavData(float frequency)
        {
            float rav     = 0.0f;
            int length   = 0;
            int index    = 0;

            // The first call after initTrack is set only records the baseline frequency and
            // empties the buffer, so RAV is shown only from the second tracked sample.
            if (initTrack)    //do not caculate RAV value until the locked mode has started
            {
                initTrack = false;
                ravIndex  = 0;
                ravCount  = 0;
                ravFreqN  = frequency;
            }
            else
            {
                // The count grows by one per sample until the buffer is full, then stays at
                // ravSize.
                if(ravCount < ravSize)
                    ravCount++;
                // Each slot holds the squared change from the previous sample; going from 100.0 to
                // 100.3 stores 0.09.
                ravBuffer[ravIndex++] = (float) Math.Pow((frequency - ravFreqN), 2.0);

                rav      = 0.0f;
                length   = ravIndex;
                index    = 0;

                // The sum walks backwards from the newest slot and wraps from slot 0 to the last
                // slot. For example, with ravIndex 2 and ravCount 4 in a buffer of 4, it adds
                // slots 1, 0, 3 and 2, so every filled slot is counted once.
                while(index < ravCount)
                {
                    if(length == 0)
                        length = ravSize;
                    rav = rav + ravBuffer[--length];
                    index++;
                }
                // The write index wraps after the last slot, so the oldest entry is the next one
                // overwritten.
                if(ravIndex == ravSize)
                    ravIndex = 0;
                if(ravCount > ravSize)
                    ravCount = ravSize;

                // The baseline moves to the current frequency, so each stored entry is the change
                // between two consecutive new samples.
                ravFreqN = frequency;
                // Older controllers get the value computed here as sqrt(sum / (2 * count)). For
                // example, changes of 0.1 and 0.3 give squares 0.01 and 0.09, and sqrt(0.10 / 4)
                // is about 0.158. Newer controllers supply RAV directly, in S0: a legacy card's
                // D10 has none, so it is computed here too.
                if (controlVersion < ctrlVersion1_0_57 || chkLegacySensorEnabled.Checked)
					rav = (float)Math.Sqrt( (double)(rav/(float)(2*ravCount)) );
				else
					rav = cmds.RAV;
				
				// Whichever way RAV was obtained, it is shown with three decimals and kept in
				// CurrentRAV.
				txtRav.Text = rav.ToString("F3");
				CurrentRAV = rav;
			}
        }

        /// <summary> 
        ///  Processes the raw PWM values
        /// </summary>
        private void ProcessPwmData()
        {
            // Both values start at -1. Over Ethernet or the Ethernet simulator on the legacy path
            // no request is made, so they stay -1, the readouts are not updated, and nothing is
            // graphed.
            float pwm1 = -1;
            float pwm2 = -1;
            
            if (tcData.TabPages.Contains(tabPWM))
            {
                if (chkEnablePwm.Checked)
                {
                    //get data
                    if(NewS0CmdEnabled && (chkLegacySensorEnabled.Checked == false))
                    {
                        txtHeater1Pwm.Text = cmds.PWM1.ToString("F2");
                        txtHeater2Pwm.Text = cmds.PWM2.ToString("F2");
                        pwm1 = cmds.PWM1;
                        pwm2 = cmds.PWM2;
                    }
                    else if (((cmds.CommType != Constants.CommTypes.Ethernet) && (cmds.CommType != Constants.CommTypes.Simulator_ETH)))
                    {
                        if (cmds.GetHeater1Pwm(sensor, ref pwm1))
                            txtHeater1Pwm.Text = pwm1.ToString("F2");
                        if (cmds.GetHeater2Pwm(sensor, ref pwm2))
                            txtHeater2Pwm.Text = pwm2.ToString("F2");
                    }
                    // A point is graphed only when both heaters gave a value of 0 or more.
                    if((pwm1 >= 0) && (pwm2 >= 0))
                        WritePWM(pwm1, pwm2);
                }
            }
        }


        /// <summary> 
        ///  Process the raw sweep data
        /// </summary>
        private void ProcessSweepData()
        {
            // Each request fills at most these 100-element buffers and reports how many points it
            // filled in sweepCount.
            float[] amplitude = new float[100];
            float[] frequency = new float[100];
            int sweepCount    = 0;
            bool continuation = true;

            if (tcData.TabPages.Contains(tabSweep))
            {
                if (cmds.CommType != Constants.CommTypes.Ethernet
                    && cmds.CommType != Constants.CommTypes.Simulator_ETH)
                {
                    // The first request passes 1 and later ones pass 0. The loop charts each chunk
                    // while the card reports continuation, and stops at the first failed request.
                    if (cmds.GetSweepFreqAmplitudeData(Convert.ToInt32(sensor), 1, ref frequency, ref amplitude, ref sweepCount, ref continuation))
                    {
                        ChartSweepData(frequency, amplitude, sweepCount);
                        while (continuation == true)
                        {
                            if (cmds.GetSweepFreqAmplitudeData(Convert.ToInt32(sensor), 0, ref frequency, ref amplitude, ref sweepCount, ref continuation))
                            {
                                ChartSweepData(frequency, amplitude, sweepCount);
                            }
                            else
                                break;
                        }
                    }
                }
                // The peak list is read over every link type, including Ethernet, where the sweep
                // curve itself is skipped. Peaks are numbered from 1.
                if (cmds.GetSweepPeakCount(Convert.ToInt32(sensor), ref sweepCount))
                {
                    float maxAmplitude = 0.0f;
                    lstPeakData.Items.Clear();
                    for (int peak = 1; peak <= sweepCount; peak++)
                    {
                        float fPeak = 0.0f;
                        float peakAmp = 0.0f;
                        float factor = 0.0f;
                        int msb = 0;
                        int lsb = 0;
                        int depth = 0;
                        int gain = 0;
                        bool bSuccess = cmds.GetSweepPeakData(Convert.ToInt32(sensor), peak, ref fPeak, ref peakAmp, ref factor, ref msb, ref lsb, ref depth, ref gain);
                        // The columns are tab-separated. msb is split into its units digit and the
                        // remaining tens, so 47 shows as "7" then "4". The "#" formats drop
                        // leading zeros, so 0.5 prints as ".5".
                        string sItem = peak + "\t" + fPeak.ToString("####.##") + "\t" + peakAmp.ToString("###.##") + "\t"
                            + factor.ToString("###.##") + "\t" + msb % 10 + "\t" + msb / 10 + "\t" + lsb + "\t" + depth + "\t" + gain + "\t";
                        // A peak whose read fails is left out of the list, but its amplitude still
                        // enters the maximum check.
                        if (bSuccess)
                            lstPeakData.Items.Add(sItem);
                        if (peakAmp > maxAmplitude)
                            maxAmplitude = peakAmp;
                    }
                    // The Y-axis maximum is the largest peak rounded down to a tenth plus one
                    // tenth. For example, 3.47 gives (int)(34.7 + 1) = 35, which is 3.5; with no
                    // peaks it is 0.1.
                    chartSweep.ChartAreas["SweepArea"].AxisY.Maximum = (int)((maxAmplitude * 10) + 1) / 10f;
                }
            }
        }
        #endregion
    }
}

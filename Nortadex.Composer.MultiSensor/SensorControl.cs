/*
 * Declares the state behind a Windows Forms user control that shows sensor readings on charts and
 * sends sensor parameters. The state covers packed version constants and chart limits, and saved
 * copies of the gas and setpoint inputs. It also holds the graph windows, parallel gas tables, raw
 * status bits and the designer-created controls, together with seven graphing events and the
 * latest sample values. Both timers are declared with their full name because System.Threading,
 * imported above, also has a Timer. Fields without initializers start as null, zero or false, so
 * the arrays, graph windows and controls must be created before they are used.
 */
using Nortadex.Composer.Commands;
using Nortadex.Utilities;
using System.Collections.Generic;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Nortadex.Composer.MultiSensor
{
    public partial class SensorControl : UserControl
    {
        #region Constants

        /// <summary>
        /// Held as dotted text rather than as a packed integer like the control version constants
        /// below, so it cannot be compared with them numerically without first being parsed.
        /// </summary>
        private const string sensorBaseString = "00.09.00";
        /// <summary>
        /// Control versions are packed as major * 1000000 + minor * 1000 + patch, so 0.3.31 becomes
        /// 3031 and 1.0.57 becomes 1000057. Compare packed values as integers only when both sides
        /// use this same packing.
        /// </summary>
        private const int ctrlVersion0_3_31 = 3031;
        /// <summary>
        /// Packed values keep the order of the versions they encode. A control version of 0.5.0
        /// packs to 5000, which is at least ctrlVersion0_3_31 (3031) but below ctrlVersion1_0_57
        /// (1000057), so it falls between the two thresholds.
        /// </summary>
        private const int ctrlVersion1_0_57 = 1000057;
        /// <summary>
        /// This is the upper bound on the chart index, kept as one constant so all charts share the
        /// same limit.
        /// </summary>
        private const int chartIndexMax = 300;
        /// <summary>
        /// This is the size used for the RAV window, kept separate from the chart index limit.
        /// </summary>
        private const int ravSize = 200;
        #endregion constants

        #region Member Variables
        /// <summary>
        /// Has no initializer, so it is null until assigned and must not be used as a format string
        /// before then.
        /// </summary>
        private string formatTemp;
        /// <summary>
        /// Under the packing used for the control versions, 100057 splits as major 0, minor 100,
        /// patch 57; compare it with ctrlVersion0_3_31 or ctrlVersion1_0_57 only if sensor versions
        /// are packed the same way.
        /// </summary>
        private int sensorVersion = 100057;
        /// <summary>
        /// It stays zero until a control version is assigned, so any check against the packed
        /// version constants sees zero as older than both.
        /// </summary>
        private int controlVersion = 0;
        /// <summary>
        /// Null until assigned, like sensorPage below; both are reference fields with no
        /// initializer.
        /// </summary>
        private Users user;
        private TabPage sensorPage;
        /// <summary>
        /// This is public and starts as "None", while eventMessages starts as "none". The two
        /// differ in case, so any comparison of these strings must account for that.
        /// </summary>
        public string annotationMessages = "None";
        /// <summary>
        /// Private, unlike annotationMessages, so only this class can change it.
        /// </summary>
        private string eventMessages = "none";
        /// <summary>
        /// Starts at 50 rather than at the int default of zero.
        /// </summary>
        private int currentIntervalCount = 50;

        // Control settings for Composer Menu - Gas Setup
        private decimal originalCarrierMoleWeightValue, originalCarrierGammaValue;
        /// <summary>
        /// These, with the carrier values above and the setpoint values below, are decimal, the
        /// type of NumericUpDown.Value. A kept value can therefore be compared with or put back
        /// into numCarrierMoleWeight, numPrecursorGamma and the other inputs without conversion.
        /// </summary>
        private decimal originalPrecursorMoleWeightValue, originalPrecursorGammaValue;

        // Control settings for Setup Controller
        private decimal originalSetpoint1Value, originalSetpoint2Value;

        // Chart Data members
        // Graph the Frequency, PWM and Temperature data

        private Form1 amplitudeGraph;
        /// <summary>
        /// Each graph window field starts null. There are seven of them, each named to match one of
        /// the seven GraphEventHandler events declared further down, from amplitude to temperature
        /// 2.
        /// </summary>
        private Form1 concentrationGraph;
        private Form1 frequencyGraph;
        private Form1 pwm1Graph;
        private Form1 pwm2Graph;
        private Form1 temperature1Graph;
        private Form1 temperature2Graph;

        /// <summary>
        /// The weight, gamma and name arrays are parallel. The same index must refer to the same
        /// gas in all three, so they must be filled and reordered together and kept the same
        /// length.
        /// </summary>
        private float[] gasWeightList;
        /// <summary>
        /// The gas tables hold float, while the gas inputs and the saved original values are
        /// decimal. C# has no implicit conversion between float and decimal in either direction, so
        /// moving a value across needs an explicit cast.
        /// </summary>
        private float[] gasGammaList;
        /// <summary>
        /// Null until allocated; when created, its length must match gasWeightList and gasGammaList
        /// so that an index valid for one is valid for all three.
        /// </summary>
        private string[] gasNameList;

        #endregion
        /// <summary>
        /// These are raw status bits kept as an unsigned value so that the top bit is not read as a
        /// sign.
        /// </summary>
        private uint S0DataBits;
        private string userType;
        /// <summary>
        /// One flag covers both setpoints, so setpoint 1 and setpoint 2 are never enabled
        /// separately through it.
        /// </summary>
        private bool setpoint1And2Enabled; // Setpoints enabled status

        /// <summary>
        /// These five arrays gather the per-row sensor parameter controls, rows 1 to 18. They are
        /// parallel: index i must refer to the same row in every array, so adding or removing a row
        /// means changing all five.
        /// </summary>
        private CheckBox[] spEnabledCtrls;
        /// <summary>
        /// Each array is null until allocated, and once allocated needs eighteen slots, one per
        /// row.
        /// </summary>
        private TextBox[] spParmACtrls;
        private TextBox[] spParmBCtrls;
        private ComboBox[] spCmdCtrls;
        private Button[] spSendCtrls;

        #region Controls List

        /// <summary>
        /// The controls from here on are declared without initializers, so each is null until it is
        /// created and assigned.
        /// </summary>
        private Label label17;
        private GroupBox grpData;
        private TextBox txtSensorMode;
        private TextBox txtTemperature2;
        private TextBox txtTemperature1;
        private TextBox txtConcentration;
        private TextBox txtAmplitude;
        private TextBox txtFrequency;
        private Label label37;
        private Label label35;
        private Label label39;
        private Label label36;
        private Label label38;
        private NumericUpDown numCarrierMoleWeight;
        private NumericUpDown numHeater1DGain;
        private NumericUpDown numPrecursorMoleWeight;
        private NumericUpDown numHeater1IGain;
        private NumericUpDown numCarrierGamma;
        private NumericUpDown numHeater2DGain;
        private NumericUpDown numHeater2IGain;
        private TextBox txtSensorVersion;
        private Label lblSensorVersion1;
        private Button btnXmitComposerCommands;
        private Button btnCalibrate;
        private CheckBox chkEnableTracking;
        private TextBox txtHeater1Pwm;
        private TextBox txtHeater2Pwm;
        private TextBox txtQ;
        private TextBox txtR2;
        private Label lblHeater1Pwm;
        private Label lblHeater2Pwm;
        private Label lblR2;
        private Label lblQ;
        private GroupBox grpParameters;
        private Label label32;
        private Label label1;
        private Label label3;
        private Label label8;
        private Label label14;
        private Label label31;
        private Label label16;
        private GroupBox grpTracking;
        private GroupBox grpVersion;
        private CheckBox chkComposerEnabled;
        /// <summary>
        /// The chart views follow one pattern: each chart comes with its own Y-axis minimum and
        /// maximum inputs and a mouse value text box. The views are frequency, temperature 1,
        /// temperature 2, both temperatures, concentration, PWM and amplitude.
        /// </summary>
        private TabControl tcData;
        private TabPage tabFrequency;
        private TabPage tabTemperature1;
        /// <summary>
        /// Written with its full namespace, although the Charting namespace is imported at the top,
        /// so the short name Chart would also resolve here; both forms name the same type.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chartFrequency;
        private TabPage tabConcentration;
        private TabPage tabPWM;
        private NumericUpDown numTemperature1YAxisMin;
        private NumericUpDown numTemperature1YAxisMax;
        private TextBox txtTemperatureMouseValue;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartTemperature1;
        private NumericUpDown numFrequencyYAxisMin;
        private NumericUpDown numFrequencyYAxisMax;
        private TextBox txtFrequencyMouseValue;
        private NumericUpDown numConcentrationYAxisMax;
        private NumericUpDown numConcentrationYAxisMin;
        private TextBox txtConcentrationMouseValue;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartConcentration;
        private NumericUpDown numPWMYAxisMax;
        private NumericUpDown numPWMYAxisMin;
        private TextBox txtPWMMouseValue;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartPWM;
        private Label label4;
        private TextBox txtDescription;
        private ToolTip toolTip;
        private Button btnAnnotation;
        private TabControl tcParameters;
        private TabPage tabGas;
        private TabPage tabHeater;
        /// <summary>
        /// Written as System.Windows.Forms.Timer because System.Threading, also imported, has its
        /// own Timer class and the bare name would be ambiguous. The Forms timer raises Tick on the
        /// UI thread.
        /// </summary>
        private System.Windows.Forms.Timer timerComposerData;
        private TabPage tabTemperature2;
        private NumericUpDown numTemperature2YAxisMin;
        private NumericUpDown numTemperature2YAxisMax;
        private TextBox txtTemperature2MouseValue;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartTemperature2;
        private TabPage tab11Points;
        private TabPage tabTemperature1and2;
        private NumericUpDown numTemperature1and2YAxisMin;
        private NumericUpDown numTemperature1and2YAxisMax;
        private TextBox txtTemperature1and2MouseValue;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartTemperature1and2;
        private GroupBox grpTrackPoints;
        private System.Windows.Forms.DataVisualization.Charting.Chart quadChart;
        private Label label26;
        private Label label25;
        private Label label24;
        private Label label23;
        private Label label21;
        private Label label19;
        private Label label18;
        private Label label7;
        private Label label9;
        private Label label11;
        private Label label13;
        /// <summary>
        /// Eleven amplitude boxes and eleven frequency boxes, numbered 1 to 11, declared in
        /// interleaved order (1, 11, 2, 10, and so on down to 6). Field order does not set
        /// on-screen position, which comes from each control's own location settings.
        /// </summary>
        private TextBox txtAmp1;
        private TextBox txtAmp11;
        private TextBox txtAmp2;
        private TextBox txtAmp10;
        private TextBox txtAmp3;
        private TextBox txtAmp9;
        private TextBox txtAmp4;
        private TextBox txtAmp8;
        private TextBox txtAmp5;
        private TextBox txtAmp7;
        private TextBox txtAmp6;
        private TextBox txtFreq1;
        private TextBox txtFreq11;
        private TextBox txtFreq2;
        private TextBox txtFreq10;
        private TextBox txtFreq3;
        private TextBox txtFreq9;
        private TextBox txtFreq4;
        private TextBox txtFreq8;
        private TextBox txtFreq5;
        private TextBox txtFreq7;
        private TextBox txtFreq6;
        private Label label34;
        private NumericUpDown numPrecursorGamma;
        private GroupBox grpPID;
        private CheckBox chkHeater2Enabled;
        private CheckBox chkSdCardHeaterEnabled;
        private Label label2;
        /// <summary>
        /// Its value has a decimal counterpart in originalSetpoint1Value, and the single
        /// setpoint1And2Enabled flag covers this input and numSetpoint2 together.
        /// </summary>
        private NumericUpDown numSetpoint1;
        private CheckBox chkHeater1Enabled;
        private Label label15;
        private NumericUpDown numSetpoint2;
        private Label lblRav;
        private TextBox txtRav;
        private Label lblStdError;
        private TextBox txtStdError;
        private CheckBox chkEnablePwm;
        private CheckBox chkEnableQuadPoints;
        private TabPage tabSweep;
        private GroupBox grpSweepDisplay;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartSweep;
        private CheckBox chkEnableSweepDisplay;
        private TabPage tabTrack;

        /// <summary>
        /// numDrive is the gain input shown by lblGain and switched by chkEnableGain.
        /// </summary>
        private NumericUpDown numDrive;
        private Label lblGain;
        /// <summary>
        /// Like timerComposerData, this is a Forms timer, so its Tick handlers run on the UI thread
        /// and may read and set the controls directly without Invoke.
        /// </summary>
        private System.Windows.Forms.Timer timerZed;
        private CheckBox chkEnableGain;
        private ComboBox cbPrecursor;
        private ComboBox cbCarrier;
        private TabPage tabAmplitude;
        private NumericUpDown numAmplitudeYAxisMax;
        private NumericUpDown numAmplitudeYAxisMin;
        private TextBox txtAmplitudeMouseValue;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartAmplitude;
        private TabPage tabTestPwm;
        private CheckBox chkEnableTestPwm;
        private Label label20;
        private Label label6;
        private Label label5;
        private TextBox txtAvail;
        private TextBox txtMax2;
        private TextBox txtMax1;
        private Button btnFrequencyAutoScale;
        private Button button2;
        private Button btnTemperature2AutoScale;
        private Button btnConcentrationAutoScale;
        private Button btnAmplitudeAutoScale;
        private NumericUpDown numTemp1Over;
        private Label label29;
        private NumericUpDown numTemp1At;
        private Label label28;
        private NumericUpDown numTemp1Near;
        private Label label27;
        private GroupBox grpTestPwm;
        private NumericUpDown numTemp2At;
        private NumericUpDown numTemp2Over;
        private NumericUpDown numTemp2Near;
        private GroupBox grpTrack;
        private TabPage tabSensorParam;
        private NumericUpDown numSPValue;
        private TextBox txtSPWord1;
        private TextBox txtSPWord2;
        private NumericUpDown numSPByte4;
        private NumericUpDown numSPByte3;
        private NumericUpDown numSPByte2;
        private NumericUpDown numSPByte1;
        private GroupBox groupBox2;
        private RadioButton rbSPInt;
        private RadioButton rbSPFloat;
        private GroupBox groupBox1;
        private RadioButton rbSPHex;
        private RadioButton rbSPDecimal;
        private Button btnSPSend;
        private Label label33;
        private NumericUpDown numHeater2PGain;
        private Label label30;
        private NumericUpDown numHeater1PGain;
        /// <summary>
        /// Legacy sensor mode is chosen with this checkbox.
        /// </summary>
        private System.Windows.Forms.CheckBox chkLegacySensorEnabled;
        private ListBox lstPeakData;
        private Label label41;
        private Label label40;
        private Label label44;
        private Label label43;
        private Label label42;
        private ComboBox cbParamName;
        private TabPage tabDiaphragmTest;
        private GroupBox groupBox3;
        private Button btnDiaphragmTest;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartDiaphragmTest;
        private Label label52;
        private Label label51;
        private Label label50;
        private NumericUpDown numDiaphragmStepFreq;
        private NumericUpDown numDiaphragmStopFreq;
        private NumericUpDown numDiaphragmStartFreq;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label49;
        private ListBox lstDiaphragmPeakData;
        private Label label57;
        private NumericUpDown numDiaphragmMicGain;
        private Label label56;
        private NumericUpDown numDiaphragmSpekaerGain;
        private CheckBox chkDiaphragmTrackEnabled;
        private CheckBox chkDiaphragmAudioLoopEnabled;
        private CheckBox chkDiaphragmSweepEnabled;
        private Label label55;
        private NumericUpDown numDiaphragmSpare1;
        private Label label54;
        private NumericUpDown numDiaphragmSpare2;
        private Label label53;
        private NumericUpDown numDiaphragmSpare3;
        private Label label60;
        private Label label59;
        private Label label58;
        private Label label61;
        private Label label62;
        private Label label63;
        private TextBox txtGain;
        private Label label64;
        private NumericUpDown numDepth;
        private Label lblDepth;
        private Label label65;
        private Label label66;
        private TabPage tabSensorParams;
        private Button btnSPSendAll;
        /// <summary>
        /// The row fields are declared from row 18 down to row 1. Each row has a command combo box,
        /// parameter A and B text boxes, an enabled checkbox and a send button, so the five control
        /// types match the five row arrays declared above, one array per type.
        /// </summary>
        private ComboBox cbSPCmd18;
        private TextBox txtSPParmA18;
        private TextBox txtSPParmB18;
        private CheckBox chkSPEnabled18;
        private Button btnSPSend18;
        private ComboBox cbSPCmd17;
        private TextBox txtSPParmA17;
        private TextBox txtSPParmB17;
        private CheckBox chkSPEnabled17;
        private Button btnSPSend17;
        private ComboBox cbSPCmd16;
        private TextBox txtSPParmA16;
        private TextBox txtSPParmB16;
        private CheckBox chkSPEnabled16;
        private Button btnSPSend16;
        private ComboBox cbSPCmd15;
        private TextBox txtSPParmA15;
        private TextBox txtSPParmB15;
        private CheckBox chkSPEnabled15;
        private Button btnSPSend15;
        private ComboBox cbSPCmd14;
        private TextBox txtSPParmA14;
        private TextBox txtSPParmB14;
        private CheckBox chkSPEnabled14;
        private Button btnSPSend14;
        private ComboBox cbSPCmd13;
        private TextBox txtSPParmA13;
        private TextBox txtSPParmB13;
        private CheckBox chkSPEnabled13;
        private Button btnSPSend13;
        private ComboBox cbSPCmd12;
        private TextBox txtSPParmA12;
        private TextBox txtSPParmB12;
        private CheckBox chkSPEnabled12;
        private Button btnSPSend12;
        private ComboBox cbSPCmd11;
        private TextBox txtSPParmA11;
        private TextBox txtSPParmB11;
        private CheckBox chkSPEnabled11;
        private Button btnSPSend11;
        private ComboBox cbSPCmd10;
        private TextBox txtSPParmA10;
        private TextBox txtSPParmB10;
        private CheckBox chkSPEnabled10;
        private Button btnSPSend10;
        private ComboBox cbSPCmd9;
        private TextBox txtSPParmA9;
        private TextBox txtSPParmB9;
        private CheckBox chkSPEnabled9;
        private Button btnSPSend9;
        private ComboBox cbSPCmd8;
        private TextBox txtSPParmA8;
        private TextBox txtSPParmB8;
        private CheckBox chkSPEnabled8;
        private Button btnSPSend8;
        private ComboBox cbSPCmd7;
        private TextBox txtSPParmA7;
        private TextBox txtSPParmB7;
        private CheckBox chkSPEnabled7;
        private Button btnSPSend7;
        private ComboBox cbSPCmd6;
        private TextBox txtSPParmA6;
        private TextBox txtSPParmB6;
        private CheckBox chkSPEnabled6;
        private Button btnSPSend6;
        private ComboBox cbSPCmd5;
        private TextBox txtSPParmA5;
        private TextBox txtSPParmB5;
        private CheckBox chkSPEnabled5;
        private Button btnSPSend5;
        private ComboBox cbSPCmd4;
        private TextBox txtSPParmA4;
        private TextBox txtSPParmB4;
        private CheckBox chkSPEnabled4;
        private Button btnSPSend4;
        private ComboBox cbSPCmd3;
        private TextBox txtSPParmA3;
        private TextBox txtSPParmB3;
        private CheckBox chkSPEnabled3;
        private Button btnSPSend3;
        private ComboBox cbSPCmd2;
        private TextBox txtSPParmA2;
        private TextBox txtSPParmB2;
        private CheckBox chkSPEnabled2;
        private Button btnSPSend2;
        /// <summary>
        /// Row 1 is declared last, so declaration order runs opposite to row number; nothing in
        /// field order decides which array slot a row's control takes.
        /// </summary>
        private ComboBox cbSPCmd1;
        private TextBox txtSPParmA1;
        private TextBox txtSPParmB1;
        private CheckBox chkSPEnabled1;
        private Button btnSPSend1;
        private Button btnResetReference;
        /// <summary>
        /// Seven time labels, one for each chart view with Y-axis inputs: frequency, temperature 1,
        /// temperature 2, both temperatures, concentration, amplitude and PWM.
        /// </summary>
        private Label lblFrequencyTime;
        private Label lblTemperature1Time;
        private Label lblTemperature2Time;
        private Label lblTemperature1and2Time;
        private Label lblConcentrationTime;
        private Label lblAmplitudeTime;
        private Label lblPWMTime;
        private Button btnSweepSave;
        private TextBox txtSweepStoreFile;
        private Label label10;
        private System.Windows.Forms.CheckBox chkAllowUserZero;
        /// <summary>
        /// These events are raised for graphing. With no subscribers the delegate is null, so raise
        /// them only after a null check.
        /// </summary>
        public event GraphEventHandler GraphAmplitude;
        /// <summary>
        /// Declared as field-like events, so outside code can only add or remove handlers; only
        /// this class can raise them.
        /// </summary>
        public event GraphEventHandler GraphConcentration;
        public event GraphEventHandler GraphFrequency;
        public event GraphEventHandler GraphPWM1;
        public event GraphEventHandler GraphPWM2;
        public event GraphEventHandler GraphTemperature1;
        public event GraphEventHandler GraphTemperature2;
        #endregion Controls List
        #region Variables



        #region Graph Data
        /// <summary>
        /// These hold the latest sample values for the charts. Being auto-properties, they have no
        /// synchronisation of their own; timerComposerData and timerZed are Windows Forms timers
        /// and run on the UI thread.
        /// </summary>
        private float CurrentFrequency { get;set; }
        /// <summary>
        /// Like the other sample properties, it is private and starts at 0, so until a first sample
        /// is stored it reads as 0 rather than as a missing value.
        /// </summary>
        private float CurrentRAV { get; set; }
        /// <summary>
        /// The two temperatures are kept apart, matching the separate temperature 1 and temperature
        /// 2 charts, text boxes and setpoint inputs.
        /// </summary>
        private float CurrentTemperature1 { get; set; }
        private float CurrentTemperature2 { get; set; }

        #endregion Graph Data
        #endregion Variables

    }
}

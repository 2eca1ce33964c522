using System;
using System.IO.Ports;
using System.Linq;
using Nortadex.Utilities.MsgQueue;
using Nortadex.Utilities.MemoryCopy;

namespace Nortadex.Composer.Commands
{
	/// <summary>
	/// Facade that routes every call by msgType: Nortadex calls go to the ComposerCommands handler
	/// (cc), and MaintPort calls go to the SensorCard handler (sc). A method with nothing to do in
	/// the current mode sends nothing and still returns true, because err keeps its initial OK
	/// value. For the same reason, maintenance-port calls always return true: no sc call ever
	/// assigns err.
	/// </summary>
	public class Commands : System.ComponentModel.Component, IDisposable
	{
		public Constants.CommTypes CommType { get; set; }
		public Constants.ProtocolTypes ProtocolType { get; set; }

		// Named message types to allow for sensor card and Composer logic decisions
		public enum MessageType { Nortadex = 0, MaintPort = 1 };

		/// <summary>
		/// Selects which handler every method uses. With the two-queue constructor this is never
		/// assigned, so it keeps the enum default of 0, which is Nortadex.
		/// </summary>
		private MessageType msgType;

		// Composer and Sensor Card communications handlers
		private SensorCard sc = null;
		/// <summary>
		/// This stays null when the instance is built for MaintPort, so the cc-backed properties
		/// below and the Nortadex-only paths need an instance built or opened for Nortadex.
		/// </summary>
		private ComposerCommands cc = null;
		private Nortadex.Utilities.MsgQueue.MsgQueue errorMsgQ = null;

		/// <summary>
		/// These properties read the values cc last stored. They send no request, so they show
		/// whatever the most recent data call left behind.
		/// </summary>
		public uint MeasMode
		{
			get { return cc.MeasMode; }
		}
		public float Concentration
		{
			get { return cc.Concentration; }
		}
		public float Temperature1
		{
			get { return cc.Temperature1; }
		}
		public float Temperature2
		{
			get { return cc.Temperature2; }
		}
		public uint Errors
		{
			get { return cc.Errors; }
		}
		public uint Warnings
		{
			get { return cc.Warnings; }
		}
		public ushort HeaterStatus1
		{
			get { return cc.HeaterStatus1; }
		}
		public ushort HeaterStatus2
		{
			get { return cc.HeaterStatus2; }
		}
		public byte SampleNumber
		{
			get { return cc.SampleNumber; }
		}
		public float Frequency
		{
			get { return cc.Frequency; }
		}
		public float Amplitude
		{
			get { return cc.Amplitude; }
		}
		public float R2
		{
			get { return cc.R2; }
		}
		public float StandardError
		{
			get { return cc.StandardError; }
		}
		public float Q
		{
			get { return cc.Q; }
		}
		public float PWM1
		{
			get { return cc.PWM1; }
		}
		public float PWM2
		{
			get { return cc.PWM2; }
		}
		public byte Gain
		{
			get { return cc.Gain; }
		}
		public float DGainHeater1
		{
			get { return cc.DGainHeater1; }
		}
		public float IGainHeater1
		{
			get { return cc.IGainHeater1; }
		}
		public float PGainHeater1
		{
			get { return cc.PGainHeater1; }
		}
		public float DGainHeater2
		{
			get { return cc.DGainHeater2; }
		}
		public float IGainHeater2
		{
			get { return cc.IGainHeater2; }
		}
		public float PGainHeater2
		{
			get { return cc.PGainHeater2; }
		}
		public float RAV
		{
			get { return cc.RAV; }
		}
		/// <summary>
		/// Forwards straight to cc with no mode check, so it needs cc to exist.
		/// </summary>
		public void Force16BitStatus()
		{
			cc.Set16BitStatus();
		}
		/// <summary>
		/// Write-only. It passes the flag to cc, which then uses it when decoding error and warning
		/// words.
		/// </summary>
		public bool ErrorWarning32Bit
		{
			set { cc.ErrorWarning32Bit = value; }
		}
		/// <summary>
		/// Returns cc's last received status word. No request is sent and the mode is not checked.
		/// </summary>
		public ushort SensorStatus()
		{
			return cc.ReceivedStatus();
		}

		/// <summary>
		/// Constructor for data reception from Composer
		/// </summary>
		/// <param name="msgQ">Error message queue</param>
		/// <param name="cmdQ">Outbound message queue</param>
		public Commands(MsgQueue msgQ, MsgQueue cmdQ)
		{
			// Builds only the Composer handler and opens no port. msgType stays Nortadex and sc
			// stays null, so maintenance-port-only methods do nothing on this instance.
			cc = new ComposerCommands(msgQ, cmdQ);
		}

		/// <summary>
		/// Constructor new command type protocol with communications type
		/// </summary>
		/// <param name="type"></param>
		/// <param name="ct"></param>
		/// <param name="pt"></param>
		/// <param name="port"></param>
		/// <param name="baud"></param>
		/// <param name="msgQ"></param>
		/// <param name="cmdQ"></param>
		public Commands(MessageType type, Constants.CommTypes ct, Constants.ProtocolTypes pt, string port, int baud, MsgQueue msgQ, MsgQueue cmdQ)
		{
			// The mode must be stored before the switch and before the TempBroadcastDisable call
			// at the end, because both branch on it.
			msgType = type;
			CommType = ct;
			ProtocolType = pt;
			switch (msgType)
			{
				case MessageType.Nortadex:
					// Setup communications interface
					cc = new ComposerCommands(msgQ, cmdQ);
					cc.CommType = ct;
					cc.Protocol = pt;
					// A single retry per command; a failed exchange is reported to the caller
					// rather than repeated.
					cc.RetryCount = 1;
					// Only the serial link takes port settings. The two PCI fieldbus types ignore
					// port and baud, and each opens and then initialises its interface. Any other
					// CommTypes value leaves cc created but not opened.
					switch (ct)
					{
						case Constants.CommTypes.RS232:
							// Setup communications interface
							cc.Open(port, baud, 8, Parity.None, StopBits.One, 4000, 1000);
							break;

						case Constants.CommTypes.ANYBUS_PCI:
							cc.Open();
							cc.InterfaceInit();
							break;

						// Handled exactly like ANYBUS_PCI; any difference between the two cards
						// lies inside cc.
						case Constants.CommTypes.BECHOFF_PCI:
							cc.Open();
							cc.InterfaceInit();
							break;
					}
					break;

				// The maintenance port talks to one card directly, so no Composer handler is
				// created and cc stays null.
				case MessageType.MaintPort:
					// Setup new command handler
					sc = new SensorCard(msgQ);
					sc.Open(port, baud);
					break;
			}

			// Cache the error message queue
			errorMsgQ = msgQ;

			// Disable temperature message broadcast in MaintPort mode
			TempBroadcastDisable();
		}



		/// <summary>
		/// Opens the communications port connection
		/// </summary>
		/// <param name="port">Communications port</param>
		/// <param name="baud">Communications data rate</param>
		/// <param name="msgQ">Error message queue</param>
		/// <param name="cmdQ">Outbound message queue</param>
		public void Open(MessageType type, Constants.CommTypes ct, Constants.ProtocolTypes pt, string port, int baud, MsgQueue msgQ, MsgQueue cmdQ)
		{
			// Remember the connection type
			msgType = type;
			// ProtocolType is not updated here; only cc.Protocol receives pt.
			CommType = ct;
			switch (msgType)
			{
				// This branch reuses an existing cc, and creates one after the MaintPort constructor.
				case MessageType.Nortadex:
					// Setup communications interface
					if (cc == null)
						cc = new ComposerCommands(msgQ, cmdQ);
					cc.CommType = ct;
					cc.Protocol = pt;
					cc.RetryCount = 1;
					switch (ct)
					{
						case Constants.CommTypes.RS232:
							// Setup communications interface
							cc.Open(port, baud, 8, Parity.None, StopBits.One, 4000, 1000);
							break;

						case Constants.CommTypes.ANYBUS_PCI:
							cc.Open();
							cc.InterfaceInit();
							break;

						case Constants.CommTypes.BECHOFF_PCI:
							cc.Open();
							cc.InterfaceInit();
							break;
					}
					break;

				// A new SensorCard replaces the one in sc, which is closed first.
				case MessageType.MaintPort:
					// Setup new command handler
					if (sc != null)
						sc.Close();
					sc = new SensorCard(msgQ);
					sc.Open(port, baud);
					break;
			}

			// Cache the error message queue
			errorMsgQ = msgQ;

			// Disable temperature message broadcast in MaintPort mode
			TempBroadcastDisable();
		}

		/*------------------------------------------------------------
		/ <summary>
		/ Closes existing communications port.
		/ </summary>
		------------------------------------------------------------*/
		public void Close()
		{
			// Closes the handler for the current msgType, and a maintenance port left open by an
			// earlier mode.
			switch (msgType)
			{
				case MessageType.Nortadex:
					cc.Close();
					if (sc != null)
						sc.Close();
					break;

				case MessageType.MaintPort:
					sc.Close();
					break;
			}
		}

		/// <summary>
		/// Terminates the data stream after the current set of sensor data
		/// </summary>
		public void Abort()
		{
			// In Nortadex mode nothing is sent and the call returns true.
			switch (msgType)
			{
				case MessageType.Nortadex:
					// New protocol doesn't require abort to resync
					break;

				case MessageType.MaintPort:
					sc.Abort();
					break;
			}
		}

		/*------------------------------------------------------------
        / <summary>
        /  Version(byte sensor, string version)
        /  This method is responsible for handling the GetHelp command
        /  and returning the resulting version string to the caller
        / </summary>
        / <param name="sensor">Zero based sensor number, use after 2.255.8.0</param>
        /               1-based sensor number, use before 2.255.8.0
        / <param name="version">Version string, with carriage return and linefeeds
        / to format</param>
        ------------------------------------------------------------*/
		public bool Version(int sensor, ref string version)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			// In maintenance-port mode the version string comes from sc, but the result is always
			// true, because only the Nortadex path sets err.
			switch (msgType)
			{
				case MessageType.Nortadex:
					// The cast keeps only the low 8 bits of sensor: 3 stays 3, 256 becomes 0 and
					// -1 becomes 255. Every (byte)sensor below behaves the same way, so
					// out-of-range numbers address a different card instead of failing.
					err = cc.GetHelp((byte)sensor, ref version);
					break;

				case MessageType.MaintPort:
					sc.Version(ref version);
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Decomposes the sensor card version from the header
		/// </summary>
		/// <param name="sensor">Sensor card number to query</param>
		/// <param name="major"></param>
		/// <param name="minor"></param>
		/// <param name="build"></param>
		/// <returns></returns>
		public bool Version(int sensor, ref byte major, ref byte minor, ref byte build)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.GetHelp((byte)sensor, ref major, ref minor, ref build);
					break;

				// The maintenance port cannot split the version number, so major, minor and build
				// keep the caller's values and the method returns true.
				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

	/*------------------------------------------------------------
	/ <summary>
	/ GetRawData()
	/ Returns the raw data from a sweep
	/ </summary>
	/ <param name="sensor">Zero based sensor number, use after 2.255.8.0
	///                    1-based sensor number, use before 2.255.8.0 </param>
	/// <param name="count">Count of data points</param>
	/// <param name="data">Data array pointer</param>
	/// <param name="additionalData">flag for additional data in sweep</param>
	------------------------------------------------------------*/
		public bool GetRawData(int sensor, ref int count, ref ushort[] data, ref bool additionalData)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					// count, data and additionalData are whatever cc writes back. On the
					// maintenance port they are left untouched.
					err = cc.GetRawData((byte)sensor, ref count, ref data, ref additionalData);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/*------------------------------------------------------------
		/ <summary>
		/ GetTrackFreqAmplitudeData()
		/ Returns the frequency and amplitude data from a previous track
		/ </summary>
		/ <param name="sensor">Zero based sensor number, use after 2.255.8.0
		///                1-based sensor number, use before 2.255.8.0 </param>
		/// <param name="freq">Array of frequency data</param>
		/// <param name="amplitude">Array of amplitude data</param>
		------------------------------------------------------------*/
		public bool GetTrackFreqAmplitudeData(int sensor, ref float[] freq, ref float[] amplitude, ref bool flag)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.GetTrackFreqAmplitudeData((byte)sensor, ref freq, ref amplitude, ref flag);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Collects the frequency and amplitude from a sweep
		/// </summary>
		/// <param name="sensor">1-based sensor number, use before 2.255.8.0
		/// or
		/// Zero based sensor number, use after 2.255.8.0</param>
		/// <param name="so">Sweep plus frequency steps*4, simply the 
		/// number of data points in sweep</param>
		/// <param name="freq">The frequency array</param>
		/// <param name="amplitude">The amplitude array</param>
		/// <param name="count">Count of data points</param>
		/// <param name="flag">Flag if sweep data valid</param>
		/// <returns>True if successful</returns>
		public bool GetSweepFreqAmplitudeData(int sensor, int so, ref float[] freq, ref float[] amplitude, ref int count, ref bool flag)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					// so is passed through unchanged as the expected number of sweep points; freq,
					// amplitude and count come back from cc.
					err = cc.GetSweepFreqAmplitudeData((byte)sensor, so, ref freq, ref amplitude, ref count, ref flag);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/*------------------------------------------------------------
		/ <summary>
		/ ZeroFrequency()
		/ Method to execute Tracking Zero command
		/ </summary>
		/ <param name="sensor">Zero based sensor number, use after 2.255.8.0
		///                0-based sensor number, use before 2.255.8.0 </param>
		/// <value>
		/// true on success
		/// </value>
		------------------------------------------------------------*/
		public bool ZeroFrequency(int sensor)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.TrackingZero((byte)sensor);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/*------------------------------------------------------------
		/ <summary>
		/ ResetReference()
		/ Method to issue command to reset sensor reference to 0
		/ </summary>
		/ <param name="sensor">Zero based sensor number, use after 2.255.8.0
		///                0-based sensor number, use before 2.255.8.0 </param>
		/// <value>
		/// true on success
		/// </value>
		------------------------------------------------------------*/
		public bool ResetReference(int sensor)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.ResetReference((byte)sensor);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/*------------------------------------------------------------
		/ <summary>
		/ SyncSensorCards()
		/ Method to issue command to Composer to synchronize senor card timing
		/ 
		/ Should only be issued once when setting up an experiment
		/ </summary>
		/ <value>
		/ true on success
		/ </value>
		------------------------------------------------------------*/
		public bool SyncSensorCards()
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					// Takes no sensor number because the command goes to the Composer itself
					// rather than to one card.
					err = cc.SyncSensorCards();
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Turns audio processing on
		/// </summary>
		/// <param name="sensor"></param>
		/// <returns>True if successful</returns>
		public bool EnableMicVoltage(int sensor)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.EnableMicVoltage((byte)sensor);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Disable pressure data to be stored on the card.
		/// </summary>
		/// <param name="sensor"></param>
		/// <returns>True if successful</returns>
		public bool PressureDataStorageDisable(int sensor)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.SDCardPressureDataDisable((byte)sensor);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Enable pressure data to be stored on the card.
		/// </summary>
		/// <param name="sensor"></param>
		/// <returns>True if successful</returns>
		public bool PressureDataStorageEnable(int sensor)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.SDCardPressureDataEnable((byte)sensor);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Disable pressure sampling
		/// </summary>
		/// <param name="sensor"></param>
		/// <returns>True if successful</returns>
		public bool PressureSamplingDisable(int sensor)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.PressureSamplingDisable((byte)sensor);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Enable pressure sampling
		/// </summary>
		/// <param name="sensor">0-based sensor card address</param>
		/// <returns>True if successful</returns>
		public bool PressureSamplingEnable(int sensor)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.PressureSamplingEnable((byte)sensor);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/*------------------------------------------------------------
		/ <summary>
		/ PressureModeCapture()
		/ Method to set pressure to capture mode
		/ 
		/ This mode allows count number of samples to be taken
		/ at the frequency set and then stop
		/ </summary>
		/ <param name="sensor">Zero based sensor number, use after 2.255.8.0
		///                0-based sensor number, use before 2.255.8.0 </param>
		/// <value>
		/// true on success
		/// </value>
		------------------------------------------------------------*/
		public bool PressureModeCapture(int sensor)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.PressureModeCapture((byte)sensor);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Set pressure mode to continuous
		/// </summary>
		/// <param name="sensor">Zero based sensor number</param>
		/// <returns></returns>
		public bool PressureModeContinuous(int sensor)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.PressureModeContinuous((byte)sensor);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Set number of pressure samples to take
		/// A value of -1 represents continuous mode
		/// </summary>
		/// <param name="sensor">Zero based sensor number</param>
		/// <param name="samples">Total number of samples, up to 8000</param>
		/// <returns>True if successful</returns>
		public bool PressureSamples(int sensor, int samples)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					// samples is passed unchanged; the summary gives -1 for continuous mode and a
					// ceiling of 8000, but nothing here enforces either.
					err = cc.PressureSamples((byte)sensor, samples);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Make sure frequency is 1 - 120 Hz.
		/// </summary>
		/// <param name="sensor">0-based sensor number</param>
		/// <param name="freq">1 - 120</param>
		/// <returns>True if successful</returns>
		public bool PressureFrequency(int sensor, int freq)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					// The 1 - 120 Hz range in the summary is not checked here; any int reaches cc.
					err = cc.PressureFrequency((byte)sensor, freq);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Set the archive data type to either the raw mic or FFT bins as
		/// selected from the microphine tab
		/// </summary>
		/// <param name="sensor">Sensor of interest</param>
		/// <param name="type">0 = Raw, 1 = FFT</param>
		/// <returns>True if successful</returns>
		public bool MicrophoneArchiveDataType(int sensor, int type)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					// type is passed unchanged: 0 selects raw data and 1 selects FFT bins, per the
					// summary.
					err = cc.MicrophoneArchiveDataType((byte)sensor, type);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Issues the track command to enable frequency and amplitude
		/// capture
		/// </summary>
		/// <param name="sensor"></param>
		/// <returns>True if successful</returns>
		public bool StartTracking(int sensor)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.TrackingStart((byte)sensor);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Issues the track command to stop frequency and amplitude
		/// capture
		/// </summary>
		/// <param name="sensor"></param>
		/// <returns>True if successful</returns>
		public bool StopTracking(int sensor)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.TrackingStop((byte)sensor);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool KeyboardLock(int sensor)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.KeyboardLock((byte)sensor);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool KeyboardUnlock(int sensor)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.KeyboardUnlock((byte)sensor);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// sensorVersion is not used. The request always goes through cc's GetSensorData_2_7_18.
		/// </summary>
		public bool GetSensorData(int sensor, int sensorVersion, ref uint measMode, ref float freq, ref float amp, ref float concen, ref float temp1,
										ref float temp2, ref float q, ref float r2, ref int sample, ref float stdError)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					// cc takes temp1 and temp2 before concen, while this method takes concen
					// first. The arguments are matched by name, so keep that mapping if either
					// parameter list changes.
					err = cc.GetSensorData_2_7_18((byte)sensor, ref measMode, ref freq, ref amp, ref temp1, ref temp2, ref concen, ref q, ref r2, ref sample, ref stdError);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Gather sweep peak count from sensor meta data array.
		/// </summary>
		/// <param name="sensor">A sensor number (0 based) pertinent to the regarded Sweep data</param>
		/// <param name="peaks">Integer of peaks</param>
		/// <returns>True if successful</returns>
		public bool GetSweepPeakCount(int sensor, ref int peaks)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.GetSweepPeakCount((byte)sensor, ref peaks);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Get all current data in one message. Send back as individual variables since 
		/// Get seem to be protected and marshalling cannot be overloaded.  Also easier to
		/// assign to individual fields rather than a class/structure.
		/// </summary>
		/// <param name="sensor"></param>
		/// <param name="measMode"></param>
		/// <param name="concen"></param>
		/// <param name="temp1"></param>
		/// <param name="temp2"></param>
		/// <param name="heater1"></param>
		/// <param name="heater2"></param>
		/// <returns>True if successful</returns>
		public bool GetCurrentData(int sensor, ref uint measMode, ref float concen, ref float temp1,
										ref float temp2, ref int heater1, ref int heater2)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					// Same reordering as GetSensorData: cc receives temp1 and temp2 ahead of
					// concen.
					err = cc.GetCurrentData((byte)sensor, ref measMode, ref temp1, ref temp2, ref concen, ref heater1, ref heater2);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Get all current data in one message.
		/// </summary>
		/// <param name="sensor"></param>
		/// <returns>True if successful</returns>
		public bool GetCurrentData(int sensor)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					// This overload returns no values itself. It refreshes the cached data that
					// the properties at the top of the class read.
					err = cc.GetCurrentData((byte)sensor);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool SetS0Bits(int sensor, uint bits)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.SetS0Bits((byte)sensor, bits);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool GetTemperature1(int sensor, ref float temperature)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.GetTemperature1((byte)sensor, ref temperature);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool GetTemperature2(int sensor, ref float temperature)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.GetTemperature2((byte)sensor, ref temperature);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool GetBoardsInstalled(int sensor, ref byte state)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.GetBoardsInstalled((byte)sensor, ref state);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool GetKeyboardState(int sensor, ref bool state)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.GetKeyboardState((byte)sensor, ref state);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool GetCarrierMoleWeight(int sensor, ref float cmw)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.CarrierMolWeightQuery((byte)sensor, ref cmw);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool GetCarrierGamma(int sensor, ref float cg)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.CarrierGammaQuery((byte)sensor, ref cg);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool GetPrecursorMoleWeight(int sensor, ref float pmw)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.PrecursorMolWeightQuery((byte)sensor, ref pmw);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool GetPrecursorGamma(int sensor, ref float pg)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.PrecursorGammaQuery((byte)sensor, ref pg);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool GetAllowUserZero(int sensor, ref bool uz)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.GetAllowUserZero((byte)sensor, ref uz);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool SetAllowUserZero(int sensor, bool uz)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.SetAllowUserZero((byte)sensor, uz);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool GetTestPwm(int sensor, ref uint pwm1, ref uint pwm2, ref uint avail)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.GetTestPwm((byte)sensor, ref pwm1, ref pwm2, ref avail);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}


		public bool SetCarrierMoleWeight(int sensor, float cmw)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.CarrierMolWeightUpdate((byte)sensor, cmw);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool SetCarrierGamma(int sensor, float cg)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.CarrierGammaUpdate((byte)sensor, cg);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool SetPrecursorMoleWeight(int sensor, float pmw)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.PrecursorMolWeightUpdate((byte)sensor, pmw);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool SetPrecursorGamma(int sensor, float pg)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.PrecursorGammaUpdate((byte)sensor, pg);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Used to set the current raw data rate
		/// </summary>
		/// <param name="rate"></param>
		/// <returns></returns>
		public bool SetRate(int rate)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				// Rate, Count and Divisor exist only on the maintenance port, so in Nortadex mode
				// these return true without sending anything.
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.Rate(rate);
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Used to set the count used for pressure capture mode
		/// </summary>
		/// <param name="count"></param>
		/// <returns></returns>
		public bool SetCount(int count)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.Count(count);
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Track delay
		/// </summary>
		/// <param name="sensor"></param>
		/// <param name="delay"></param>
		/// <returns></returns>
		public bool SetTrackDelay(int sensor, int delay)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.SetTrackDelay((byte)sensor, delay);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Track sampling count
		/// </summary>
		/// <param name="sensor"></param>
		/// <param name="count"></param>
		/// <returns></returns>
		public bool SetTrackCount(int sensor, int count)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch(msgType)
			{
				case MessageType.Nortadex:
					err = cc.SetTrackSampleCount((byte)sensor, count);
					break;
					
				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// msg is handed to cc unchanged; any framing is up to cc.
		/// </summary>
		public bool SendSensorCardMsg(int sensor, byte[] msg)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.SendSensorCardMsg((byte)sensor, msg);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Track step size
		/// </summary>
		/// <param name="sensor"></param>
		/// <param name="size"></param>
		/// <returns></returns>
		public bool SetTrackStepSize(int sensor, float size)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.SetTrackStepSize((byte)sensor, size);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Valid after Ver. 2.255.8.0
		/// </summary>
		/// <param name="divisor"></param>
		/// <returns></returns>
		public bool SetDivisor(int divisor)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.Divisor(divisor);
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool DiagnosticModeDisable()
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.DiagnosticModeDisable();
					break;

				case MessageType.MaintPort:
					sc.DiagnosticModeDisable();
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool CommModeUser()
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					// On the maintenance port both CommModeUser and CommModeOpen turn on
					// diagnostic mode, so the two calls are not distinguishable there.
					err = cc.CommModeUser();
					break;

				case MessageType.MaintPort:
					sc.DiagnosticModeEnable();
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool CommModeOpen()
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.CommModeOpen();
					break;

				case MessageType.MaintPort:
					sc.DiagnosticModeEnable();
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool CommModePassThrough()
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					// Only the Composer has a pass-through mode; maintenance-port calls return
					// true without sending anything.
					err = cc.CommModePassThrough();
					break;

				case MessageType.MaintPort:
					// This call isn't used by this port mode
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool SetMicDisable()
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.MicDisable();
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool SetMicEnable()
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.MicEnable();
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		/// <summary>
		/// The parameterless overloads act only on the maintenance port. The sensor-numbered
		/// overloads act only through the Composer.
		/// </summary>
		public bool SetSDCardHeaterDisable()
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.SDCardHeaterDisable();
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool SetSDCardHeaterDisable(int sensor)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.SDCardHeaterDisable((byte)sensor);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool SetSDCardHeaterEnable()
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.SDCardHeaterEnable();
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool SetSDCardHeaterEnable(int sensor)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.SDCardHeaterEnable((byte)sensor);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		/// <summary>
		/// In maintenance-port mode this sends the same sc call as SetSDCardHeaterDisable.
		/// </summary>
		public bool SetSDCardTemperatureDisable()
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.SDCardHeaterDisable();
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		/// <summary>
		/// In maintenance-port mode this sends the same sc call as SetSDCardHeaterEnable.
		/// </summary>
		public bool SetSDCardTemperatureEnable()
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.SDCardHeaterEnable();
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool SetFrequency(double freq)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					// The double is narrowed to float for sc, so precision beyond single precision
					// is lost.
					sc.Frequency((float)freq);
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool GetHeater1IntegralGain(ref float gain)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.GetHeater1IntegralGain(ref gain);
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool GetHeater2IntegralGain(ref float gain)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.GetHeater2IntegralGain(ref gain);
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool SetHeater1IntegralGain(float gain)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.SetHeater1IntegralGain(gain);
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool SetHeater2IntegralGain(float gain)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.SetHeater2IntegralGain(gain);
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool GetHeater1ProportionalGain(ref float gain)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.GetHeater1ProportionalGain(ref gain);
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool GetHeater2ProportionalGain(ref float gain)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.GetHeater2ProportionalGain(ref gain);
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool SetHeater1ProportionalGain(float gain)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.SetHeater1ProportionalGain(gain);
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool SetHeater2ProportionalGain(float gain)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.SetHeater2ProportionalGain(gain);
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool GetPWM1(ref float pwm)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.GetPWM1(ref pwm);
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool GetPWM2(ref float pwm)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.GetPWM2(ref pwm);
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool SetPWM(int pwm)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.SetPWM(pwm);
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool GetDrive(int sensor, ref int drive)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.GetDrive((byte)sensor, ref drive);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool GetDepth(int sensor, ref int depth)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.GetDepth((byte)sensor, ref depth);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool GetTemp1ThresholdNear(int sensor, ref float temp)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.GetTemp1ThresholdNear((byte)sensor, ref temp);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool SetTemp1ThresholdNear(int sensor, float temp)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.SetTemp1ThresholdNear((byte)sensor, temp);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool GetTemp1ThresholdAt(int sensor, ref float temp)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.GetTemp1ThresholdAt((byte)sensor, ref temp);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool SetTemp1ThresholdAt(int sensor, float temp)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.SetTemp1ThresholdAt((byte)sensor, temp);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool GetTemp1ThresholdOver(int sensor, ref float temp)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.GetTemp1ThresholdOver((byte)sensor, ref temp);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool SetTemp1ThresholdOver(int sensor, float temp)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.SetTemp1ThresholdOver((byte)sensor, temp);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool GetTemp2ThresholdNear(int sensor, ref float temp)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.GetTemp2ThresholdNear((byte)sensor, ref temp);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool SetTemp2ThresholdNear(int sensor, float temp)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.SetTemp2ThresholdNear((byte)sensor, temp);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool GetTemp2ThresholdAt(int sensor, ref float temp)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.GetTemp2ThresholdAt((byte)sensor, ref temp);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool SetTemp2ThresholdAt(int sensor, float temp)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.SetTemp2ThresholdAt((byte)sensor, temp);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool GetTemp2ThresholdOver(int sensor, ref float temp)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.GetTemp2ThresholdOver((byte)sensor, ref temp);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool SetTemp2ThresholdOver(int sensor, float temp)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.SetTemp2ThresholdOver((byte)sensor, temp);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool SetDrive(int sensor, int drive)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.SetDrive((byte)sensor, drive);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		/// <summary>
		/// version is passed through to cc unchanged.
		/// </summary>
		public bool SetDepth(int sensor, int depth, int version)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.SetDepth((byte)sensor, depth, version);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool SetGain(int gain)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.Gain(gain);
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool Heater1Disable(int sensor)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.Heater1Disable((byte)sensor);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool Heater2Disable(int sensor)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.Heater2Disable((byte)sensor);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Only the maintenance port has a single target card. In Nortadex mode use the
		/// sensor-numbered overload.
		/// </summary>
		public bool Heater1Disable()
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					// Do nothing as this call is called when there is only one sensor card
					break;

				case MessageType.MaintPort:
					sc.Heater1Disable();
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool Heater2Disable()
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					// Do nothing as this call is called when there is only one sensor card
					break;

				case MessageType.MaintPort:
					sc.Heater2Disable();
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool Heater1Status(int sensor, ref ushort heater)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.Heater1Status((byte)sensor, ref heater);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool Heater2Status(int sensor, ref ushort heater)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.Heater2Status((byte)sensor, ref heater);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool Heater1State(int sensor, ref bool state)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.Heater1State((byte)sensor, ref state);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool Heater2State(int sensor, ref bool state)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.Heater2State((byte)sensor, ref state);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// This overload takes an int state filled by sc, while the sensor-numbered overload
		/// returns a bool from cc.
		/// </summary>
		public bool Heater1State(ref int state)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.Heater1State(ref state);
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool Heater1Enable(int sensor)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.Heater1Enable((byte)sensor);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool Heater2Enable(int sensor)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.Heater2Enable((byte)sensor);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool Heater1Enable()
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					// Do nothing as this call is called when there is only one sensor card
					break;

				case MessageType.MaintPort:
					sc.Heater1Enable();
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool Heater2Enable()
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					// Do nothing as this call is called when there is only one sensor card
					break;

				case MessageType.MaintPort:
					sc.Heater2Enable();
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool GetSetpointTemp1(int sensor, ref float setpoint)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.TemperatureSetpoint1Query((byte)sensor, ref setpoint);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool GetSetpointTemp1(ref float setpoint)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					// Not used in this mode
					break;

				case MessageType.MaintPort:
					sc.GetHeaterSetpoint1(ref setpoint);
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Valid after ver. 2.255
		/// </summary>
		/// <param name="sensor"></param>
		/// <param name="setpoint"></param>
		/// <returns></returns>
		public bool GetSetpointTemp2(int sensor, ref float setpoint)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.TemperatureSetpoint2Query((byte)sensor, ref setpoint);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Valid after ver. 2.255
		/// </summary>
		/// <param name="sensor"></param>
		/// <param name="setpoint1"></param>
		/// <param name="setpoint2"></param>
		/// <returns></returns>
		public bool GetSetpointTemp(int sensor, ref float setpoint1, ref float setpoint2)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				// Reads both setpoints in one request, where GetSetpointTemp1 and GetSetpointTemp2
				// each read one.
				case MessageType.Nortadex:
					err = cc.TemperatureSetpointQuery((byte)sensor, ref setpoint1, ref setpoint2);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool GetPrecursorZeroFrequency(int sensor, ref float freq)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.PrecursorZeroFrequencyQuery((byte)sensor, ref freq);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool SetPrecursorZeroFrequency(int sensor, float setpoint)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.PrecursorZeroFrequencyUpdate((byte)sensor, setpoint);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool GetSetpointTemp2(ref float setpoint)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					// Not used in this mode
					break;

				case MessageType.MaintPort:
					sc.GetHeaterSetpoint2(ref setpoint);
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool SetSetpointTemp1(int sensor, float setpoint)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.TemperatureSetpoint1Update((byte)sensor, setpoint);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool SetSetpointTemp1(float setpoint)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					// Not used in this mode
					break;

				case MessageType.MaintPort:
					sc.SetHeaterSetpoint1(setpoint);
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		public bool SetSetpointTemp2(int sensor, float setpoint)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.TemperatureSetpoint2Update((byte)sensor, setpoint);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Valid after ver. 2.255
		/// </summary>
		/// <param name="sensor"></param>
		/// <param name="setpoint1"></param>
		/// <param name="setpoint2"></param>
		/// <returns></returns>
		public bool SetSetpointTemp(int sensor, float setpoint1, float setpoint2)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.TemperatureSetpointUpdate((byte)sensor, setpoint1, setpoint2);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}

		/// <summary>
		/// Valid after ver. 2.255
		/// </summary>
		/// <param name="sensor"></param>
		/// <param name="setpoint1"></param>
		/// <param name="setpoint2"></param>
		/// <returns></returns>
		public bool SetSetpointTemp1(int sensor, float setpoint1, float setpoint2)
		{
			// Sends the same request as SetSetpointTemp, so both setpoints are written despite the
			// name.
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.TemperatureSetpointUpdate((byte)sensor, setpoint1, setpoint2);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}


		/// <summary>
		/// Valid after ver. 2.255.8.0
		/// </summary>
		/// <param name="setpoint"></param>
		/// <returns></returns>
		public bool SetSetpointTemp2(float setpoint)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					// Not used in this mode
					break;

				case MessageType.MaintPort:
					sc.SetHeaterSetpoint2(setpoint);
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool TempDisable()
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.TempDisable();
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool TempEnable()
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.TempEnable();
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		/// <summary>
		/// Called at the end of both the constructor and Open. It sends something only on the
		/// maintenance port.
		/// </summary>
		public bool TempBroadcastDisable()
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.TempBroadcastDisable();
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool TempBroadcastEnable()
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.TempBroadcastEnable();
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool GetTemp(ref float temp1, ref float temp2)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.GetTemp(ref temp1, ref temp2);
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		/// <summary>
		/// tempString1 is filled by sc alongside the two parsed values.
		/// </summary>
		public bool GetTemp(ref float temp1, ref float temp2, ref string tempString1)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.GetTemp(ref temp1, ref temp2, ref tempString1);
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}


		/*------------------------------------------------------------
          / <summary>
          / RequestAudioData()
          / Requests audio data from the sensor card on the maintenance port.
          / </summary>
          ------------------------------------------------------------*/
		public bool RequestAudioData()
		{
		    Constants.LogMsg err = Constants.Messages.OK;
			
            switch( msgType )
            {
				case MessageType.Nortadex:
					break;
					
				case MessageType.MaintPort:
					// This only issues the request; the data itself does not come back through
					// this class.
					sc.RequestAudioData();
                    break;
            }
            return err.Equals(Constants.Messages.OK) ? true : false;
        }
		public bool WaitCaptureComplete()
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					// Blocks for as long as sc waits; Nortadex mode returns at once.
					sc.WaitCaptureComplete();
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool WaitCompletion()
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.WaitCompletion();
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		/// <summary>
		/// Always returns an empty string, whatever the mode or any earlier RequestAudioData call.
		/// </summary>
		public string GetAudioData()
		{
			return "";
		}
		public bool HeatersOff()
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					sc.HeatersOff();
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool GetHeater1SampleCount(int sensor, ref float count)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.GetHeater1SampleCount((byte)sensor, ref count);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool GetHeater1DerivativeGain(int sensor, ref float gain)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.GetHeater1DerivativeGain((byte)sensor, ref gain);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool GetHeater2DerivativeGain(int sensor, ref float gain)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.GetHeater2DerivativeGain((byte)sensor,ref gain);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool GetHeater1IntegralGain(int sensor, ref float gain)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.GetHeater1IntegralGain((byte)sensor, ref gain);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool GetHeater2IntegralGain(int sensor, ref float gain)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.GetHeater2IntegralGain((byte)sensor, ref gain);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool GetHeater1ControllerGain(int sensor, ref float gain)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.GetHeater1ControllerGain((byte)sensor, ref gain);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool GetHeater1Pwm(int sensor, ref float pwm)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.GetHeater1Pwm((byte)sensor, ref pwm);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool GetHeater2Pwm(int sensor, ref float pwm)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.GetHeater2Pwm((byte)sensor, ref pwm);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool GetHeater2ControllerGain(int sensor, ref float gain)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.GetHeater2ControllerGain((byte)sensor, ref gain);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		/// <summary>
		/// Neither branch sends anything, so dutycycle keeps the caller's value and the result is
		/// always true.
		/// </summary>
		public bool GetHeater1DutyCycle(ref float dutycycle)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool SetHeater1SampleCount(int sensor, int count)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.SetHeater1SampleCount((byte)sensor, count);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool SetHeater1DerivativeGain(int sensor, float gain)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.SetHeater1DerivativeGain((byte)sensor, gain);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool SetHeater2DerivativeGain(int sensor, float gain)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.SetHeater2DerivativeGain((byte)sensor, gain);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool SetHeater1IntegralGain(int sensor, float gain)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.SetHeater1IntegralGain((byte)sensor, gain);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool SetHeater2IntegralGain(int sensor, float gain)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.SetHeater2IntegralGain((byte)sensor, gain);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool SetHeater1ControllerGain(int sensor, float gain)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.SetHeater1ControllerGain((byte)sensor, gain);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool SetHeater2ControllerGain(int sensor, float gain)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					err = cc.SetHeater2ControllerGain((byte)sensor, gain);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		public bool GetSweepPeakData(int sensor, int peak, ref float frequency, ref float amplitude,
							ref float q, ref int gain, ref int badpeak, ref int saturated, ref int validratio)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			switch (msgType)
			{
				case MessageType.Nortadex:
					// peak is passed as an int index into the sweep's peaks. GetSweepPeakCount
					// gives how many there are.
					err = cc.GetSweepPeakData((byte)sensor, peak, ref frequency, ref amplitude, ref q, ref gain, ref badpeak, ref saturated, ref validratio);
					break;

				case MessageType.MaintPort:
					break;
			}
			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		/// <summary>
		/// Only in Nortadex mode; sensor is passed as an int without the byte cast used elsewhere.
		/// </summary>
		public bool GetDiagnosticSweepData(int sensor, ref bool sweepenable, ref uint gainspkr, 
							ref uint gainmic, ref bool audioenable, ref bool trackenable,
							ref float startfreq, ref float stopfreq, ref float stepfreq,
							ref uint spare1, ref uint spare2, ref uint spare3)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			if (msgType == MessageType.Nortadex)
				err = cc.GetDiagnosticSweepData(sensor, ref sweepenable, ref gainspkr, ref gainmic, ref audioenable, ref trackenable, ref startfreq,
					ref stopfreq, ref stepfreq, ref spare1, ref spare2, ref spare3);

			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		/// <summary>
		/// Like the getter, only in Nortadex mode; all twelve values are passed through unchanged.
		/// </summary>
		public bool SetDiagnosticSweepData(int sensor, bool sweepenable, uint gainspkr,
							uint gainmic, bool audioenable, bool trackenable,
							float startfreq, float stopfreq, float stepfreq,
							uint spare1, uint spare2, uint spare3)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			if (msgType == MessageType.Nortadex)
				err = cc.SetDiagnosticSweepData(sensor, sweepenable, gainspkr, gainmic, audioenable, trackenable, startfreq,
					stopfreq, stepfreq, spare1, spare2, spare3);

			return err.Equals(Constants.Messages.OK) ? true : false;
		}
		/// <summary>
		/// Also goes to cc with the int sensor number, only in Nortadex mode.
		/// </summary>
		public bool DiagnosticSweepEnabled(int sensor, bool state)
		{
			Constants.LogMsg err = Constants.Messages.OK;

			if (msgType == MessageType.Nortadex)
				err = cc.DiagnosticSweepEnabled(sensor, state);

			return err.Equals(Constants.Messages.OK) ? true : false;
		}
	}
}

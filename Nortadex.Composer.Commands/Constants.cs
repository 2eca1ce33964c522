/*
 * Holds the shared constants for the command layer: message field sizes and offsets, status bit
 * masks, the communication, protocol and log-level enums, and the LogMsg result codes. Comm's
 * Open, Close, Read, Write and ReadByte return these codes. Each starts from Messages.OK and swaps
 * in a comm* value when a port call throws, a wrapper is null or no device is selected. The
 * NortadexWrapper offsets are summed from the field sizes at compile time, and
 * CommunicationException turns a LogMsg into a thrown error carrying its text.
 */
using System;

namespace Nortadex.Composer.Commands
{
	/// <summary>
	/// The two suppressions name SensorNumber and ProgramNumber through MessageId, so renaming
	/// either member means updating the matching MessageId string.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1802:UseLiteralsWhereAppropriate", MessageId = "Nortadex.Composer.Commands.Constants.SensorNumber")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1802:UseLiteralsWhereAppropriate", MessageId = "Nortadex.Composer.Commands.Constants.ProgramNumber")]
	public class Constants
	{
		// default sensor number
		public const byte SensorNumber = 1;
		/// <summary>
		/// Being const, these and every other const here are copied into calling assemblies at
		/// compile time, so changing a value needs those callers rebuilt to take effect.
		/// </summary>
		public const byte ProgramNumber = 0;





		// specific task related constants
		#region TASK SPECIFIC CONSTANTS

		public class RS232
		{
			/// <summary>
			/// Comm.Open does not read these two constants; its read and write timeouts come from
			/// its own parameters.
			/// </summary>
			public const int receiveTimeout = 100;
			public const int transmitTimeout = 100;

		}

		public class NortadexWrapper
		{
			/// <summary>
			/// Every field is one byte except the two-byte length, and the index constants below
			/// are built by adding these sizes.
			/// </summary>
			public const byte sizeLength = 2;

			public const byte sizeCommand = 1;
			public const byte sizeSubcommand = 1;
			public const byte sizeSensor = 1;
			public const byte sizeProgram = 1;
			public const byte sizeChecksum = 1;

			/// <summary>
			/// Worked offsets: indexXmitMsgField = sizeLength = 2, and indexXmitDataField = 2 + 1 +
			/// 1 + 1 + 1 = 6. The int sum is narrowed to byte as a constant, so a total above 255
			/// would fail to compile.
			/// </summary>
			public const byte indexXmitMsgField = (sizeLength);
			public const byte indexXmitDataField = (indexXmitMsgField +
				sizeCommand + sizeSubcommand + sizeSensor + sizeProgram);

			/// <summary>
			/// The receive status byte sits at the same offset as transmit data, 6, and
			/// indexRcvDataField = 6 + MsgSize.status (1) = 7, so changing MsgSize.status moves the
			/// receive data offset.
			/// </summary>
			public const byte indexRcvStatusField = (indexXmitMsgField +
				sizeCommand + sizeSubcommand + sizeSensor + sizeProgram);
			public const byte indexRcvDataField = (indexRcvStatusField +
				MsgSize.status);

		}

		#endregion

		public class MsgSize
		{
			public const byte message = 24;
			public const byte command = 1;
			public const byte subcommand = 1;
			public const byte sensor = 1;
			public const byte program = 1;
			public const byte status = 1;

		}
		
		public class ModBus
		{
			public const byte msgSize = 26;
			
		}

		/// <summary>
		/// As a struct, a LogMsg is copied on assignment, and Equals, as used by Comm.ReadByte
		/// against Messages.OK, compares both Value and Msg field by field. A default LogMsg has
		/// Value 0 like OK but a null Msg, so it is not equal to OK.
		/// </summary>
		public struct LogMsg
		{
			public int Value;
			public String Msg;

			public LogMsg(int value, String msg)
			{
				Value = value;
				Msg = msg;
			}
		}
		/// <summary>
		/// Codes are grouped by range: 0 for OK, -1 to -20 for command errors, -100 to -107 and
		/// -200 to -223 for communication errors, -230 to -245 for AnyBus PCI, and -280 to -283 for
		/// Modbus.
		/// </summary>
		public static class Messages
		{

			#region Various Messages
			public static LogMsg OK = new LogMsg(0, "OK");

			public static LogMsg cmndInvalid = new LogMsg(-1, "Invalid Command - Unknown Error Value");

			public static LogMsg cmndInvalidDataReceived = new LogMsg(-2, "Invalid Data Returned");

			public static LogMsg cmndMsgLengthZero = new LogMsg(-11, "Received message length is zero");

			public static LogMsg cmndInvalidSensorNum = new LogMsg(-12, "Invalid Sensor Number");

			public static LogMsg cmndInvalidProgramNum = new LogMsg(-13, "Invalid Program Number");

			public static LogMsg cmndInvalidLength = new LogMsg(-14, "Invalid message length for command");

			public static LogMsg cmndInvalidChecksum = new LogMsg(-15, "Invlid Checksum");

			public static LogMsg cmndInvalidData = new LogMsg(-16, "Invalid Data");

			public static LogMsg cmndUnknownCommand = new LogMsg(-17, "UnknownCommand");

			public static LogMsg cmndDataNotAvailable = new LogMsg(-18, "Data requested not currently available");

			public static LogMsg cmdMessageTimeout = new LogMsg(-19, "MessageTimeout");

			public static LogMsg cmdAction = new LogMsg(-20, "Action could not be completed");


			#endregion

			#region Communication Error Codes

			/// <summary>
			/// Comm turns SerialPort exceptions into these: TimeoutException to commTimeout,
			/// UnauthorizedAccessException to commAccessDenied, IOException to commIOException,
			/// ArgumentNullException to commNullArgument, InvalidOperationException to
			/// commInvalidOp, the two argument exceptions to their own codes, and any other
			/// exception in the serial Read to commUnknownException.
			/// </summary>
			public static LogMsg commTimeout = new LogMsg(-100, "Comm. Error - Communication Timeout");

			public static LogMsg commAccessDenied = new LogMsg(-101, "Comm Error - Access denied, port may already be opened");

			public static LogMsg commIOException = new LogMsg(-102, "Comm. Error - Port failure");

			public static LogMsg commNullArgument = new LogMsg(-103, "Comm Error - Argument passed is null");

			public static LogMsg commInvalidOp = new LogMsg(-104, "Comm Error - The specified port is not open");

			public static LogMsg commArgumentOutOfRange = new LogMsg(-105, "Comm Error - Argument passed is out of range");

			public static LogMsg commArgumentException = new LogMsg(-106, "Comm Error - Invalid offset into buffer");

			public static LogMsg commUnknownException = new LogMsg(-107, "Comm Error - Unknown Exception");

			public static LogMsg commCRCError = new LogMsg(-200, "CRC error on received data message");

			public static LogMsg commChecksumError = new LogMsg(-201, "Comm Error - Checksum error on received data message");

			public static LogMsg commTransmitReceiveCommandError = new LogMsg(-202, "Comm Error - Transmit / Receive Command error");

			/// <summary>
			/// Comm.Open returns commAlreadyInitialized when a serial port object already exists.
			/// commDeviceNotSelected comes from the default branch of Comm's switches, and
			/// commRs232NotInitialized comes back when the serial port is null.
			/// </summary>
			public static LogMsg commAlreadyInitialized = new LogMsg(-220, "Comm Error - Device has already been initialized");

			public static LogMsg commDeviceNotSelected = new LogMsg(-221, "Comm Error - Communication device has not been selected");

			public static LogMsg commRs232NotInitialized = new LogMsg(-222, "Comm Error - RS232 comm has not been initialized");

			public static LogMsg commUdpNotInitialized = new LogMsg(-223, "Comm Error - UDP comm has not been initialized");

			/// <summary>
			/// Comm returns this value for both ANYBUS_PCI and BECHOFF_PCI when the matching card
			/// wrapper was not created.
			/// </summary>
			public static LogMsg commAnyBusPciNotInitialized = new LogMsg(-223, "Comm Error - AnyBis PCI comm has not been initialized");

			/// <summary>
			/// These AnyBus PCI codes run from -230 downward and describe failures of the card's
			/// transport path and mailbox.
			/// </summary>
			public static LogMsg abspciOther = new LogMsg(-230, "AnyBus PCI Error - General Error Code");

			public static LogMsg abspciWinFail = new LogMsg(-231, "AnyBus PCI Error - Call to Windows API function failed");

			public static LogMsg abspciMemAlloc = new LogMsg(-232, "AnyBus PCI Error - Failed to allocate needed memory");

			public static LogMsg abspciConfig = new LogMsg(-233, "AnyBus PCI Error - Configuration error");

			public static LogMsg abspciAborted = new LogMsg(-234, "AnyBus PCI Error - End user aboted a function");

			public static LogMsg abspciMemSize = new LogMsg(-235, "AnyBus PCI Error - Failed to open trasnport path. Desired memory windo could not be supported");

			public static LogMsg abspciOpen = new LogMsg(-236, "AnyBus PCI Error - Failed to open transport path");

			public static LogMsg abspciNoHw = new LogMsg(-237, "AnyBus PCI Error - Transport provider could not loacte the jardare indicated");

			public static LogMsg abspciVerify = new LogMsg(-238, "AnyBus PCI Error - Failed to verify read/write memory");

			public static LogMsg abspciNotOpen = new LogMsg(-239, "AnyBus PCI Error - Path not opened");

			public static LogMsg abspciInvalidPathId = new LogMsg(-230, "AnyBus PCI Error - Invalid path, path not found");

			public static LogMsg abspciNullFunction = new LogMsg(-241, "AnyBus PCI Error - Attempt to call a null function");

			public static LogMsg abspciNotParallelPath = new LogMsg(-242, "AnyBus PCI Error - path not a parallel path");

			public static LogMsg abspciTimeout = new LogMsg(-243, "AnyBus PCI Error - Timeout, function failed to complete");

			public static LogMsg abspciParameter = new LogMsg(-244, "AnyBus PCI Error - Invalid parameter");

			public static LogMsg abspciUnsupported = new LogMsg(-245, "AnyBus PCI Error - Function not supported.");

			public static LogMsg abspciMbError = new LogMsg(-245, "AnyBus PCI Error - Mailbox response error.");

			// MODBUS Message defs - supporting firmware version > 3
			public static LogMsg modbusIllegalFunction = new LogMsg(-280, "Modbus Error - Illegal Function");

			public static LogMsg modbusIllegalDataAddress = new LogMsg(-281, "Modbus Error - Illegal Data Address");


			public static LogMsg modbusIllegaldataValue = new LogMsg(-282, "Modbus Error - Illegal Data Value");

			public static LogMsg modbusSlaveDeviceFailure = new LogMsg(-283, "Modbus Error - Slave Device Failure");

			#endregion


		}


		// composer guide error code conatants
		public class ComposerError
		{
			/// <summary>
			/// These are byte-sized positive codes, kept apart from the negative LogMsg values; no
			/// code here converts between the two sets.
			/// </summary>
			public const byte LengthZero = 3;
			public const byte SensorNum = 10;
			public const byte InvalidProgramNum = 11;
			public const byte InvalidSensorNum = 12;
			public const byte LengthInvalid = 17;
			public const byte ChecksumInvalid = 18;
			public const byte ParamRange = 19;
			public const byte UnknownCommand = 20;
			public const byte DataNotAvailable = 21;
			public const byte MessageTimeout = 22;
			public const byte Action = 23;
		}

		// 8-bit status constants bits indicate error only if bit set
		public class Status8Bit
		{
			/// <summary>
			/// Each mask is one bit and is tested with a bitwise AND. For example, a status of 0x81
			/// has CommSuccess (0x80) and Errors (0x01) set, so (status &amp; Errors) != 0 is true.
			/// </summary>
			public const byte CommSuccess = 0x80; // bit 7
			public const byte LongStatus = 0x40; // bit 6
			// bit 5 and 4 are unused
			public const byte Warnings = 0x08; // bit 3
			public const byte Concentration = 0x04; // bit 2
			public const byte MeasMode = 0x02; // bit 1
			public const byte Errors = 0x01; // bit 0
		}

		// 2-bytes LONG-STATUS Constats bits indicate error only if bit set
		public class Status
		{
			/// <summary>
			/// Bit 15 is the top bit of the UInt16. Bits 8 and 9 are left unused, and Errors at
			/// 0x0080 is the top bit of the lower byte.
			/// </summary>
			public const UInt16 CommSuccess = 0x8000; // bit 15 - high bit first byte
			/// <summary>
			/// Example: 0x8090 = 0x8000 + 0x0080 + 0x0010, so it has CommSuccess, Errors and
			/// Warnings set and none of the other flags.
			/// </summary>
			public const UInt16 LongStatus = 0x4000; // bit 14 - 2nd bit, high bit 1st byte
			public const UInt16 ParameterChange = 0x2000; // bit 13 - 3rd bit, high bit 1st byte
			public const UInt16 UserZero = 0x1000; // bit 12 - 4th bit, high bit 1st byte
			public const UInt16 AtTemperature = 0x0800; // bit 11  - 5th bit high bit 1st byte
			public const UInt16 ConcentrationSteady = 0x0400; // bit 10 =- 6th bit hi bit 1st byte
			// bit 9 is unused
			// bit 8 is unused
			public const UInt16 Errors = 0x0080; // bit 7 first byte
			public const UInt16 PowerCycle = 0x0040; // bit 6 first byte
			public const UInt16 InBootMonitor = 0x0020; // bit 5 first byte
			public const UInt16 Warnings = 0x0010; // bit 4 first byte
			// bit 3 is unused - first byte
			// bit 2 is unused - first byte
			// bit 1 is unused - first byte
			// bit 0 is unused - first byte
		}


		// status 32 bit out constants
		public class S0Bits
		{
			/// <summary>
			/// Bits 31..0 of a 32-bit status word.
			/// </summary>
			public const UInt32 Reserved = 0x80000000;
			/// <summary>
			/// Each constant is a single bit, going down one position per member from bit 31 to bit
			/// 0. For example, Errors = 0x02000000 = 2^25 is bit 25, and Warnings is bit 24.
			/// </summary>
			public const UInt32 BitPattern = 0x40000000;
			public const UInt32 MeasMode = 0x20000000;
			public const UInt32 Concentration = 0x10000000;
			public const UInt32 Temperature1 = 0x08000000;

			public const UInt32 Temperature2 = 0x04000000;
			public const UInt32 Errors = 0x02000000;
			public const UInt32 Warnings = 0x01000000;
			public const UInt32 HeaterStatus1 = 0x00800000;
			public const UInt32 HeaterStatus2 = 0x00400000;

			public const UInt32 SampleNumber = 0x00200000;
			public const UInt32 Frequency = 0x00100000;
			public const UInt32 Amplitude = 0x00080000;
			public const UInt32 Unused18 = 0x00040000;
			public const UInt32 Unused17 = 0x00020000;

			public const UInt32 Unused16 = 0x00010000;
			public const UInt32 R2 = 0x00008000;
			public const UInt32 StandardError = 0x00004000;
			public const UInt32 Q = 0x00002000;
			public const UInt32 PWM1 = 0x00001000;

			public const UInt32 PWM2 = 0x00000800;
			public const UInt32 Gain = 0x00000400;
			public const UInt32 IGainHeater1 = 0x00000200;
			public const UInt32 PGainHeater1 = 0x00000100;
			public const UInt32 IGainHeater2 = 0x00000080;

			public const UInt32 PGainHeater2 = 0x00000040;
			public const UInt32 Unused5 = 0x00000020;
			public const UInt32 Unused4 = 0x00000010;
			public const UInt32 Unused3 = 0x00000008;
			public const UInt32 Unused2 = 0x00000004;

			public const UInt32 Unused1 = 0x00000002;
			public const UInt32 Unused0 = 0x00000001;
		}

		public class MsgOffset
		{
			/// <summary>
			/// Status and XmitData both start at 0, and RcvData starts at 1 because the status
			/// field is one byte (MsgSize.status).
			/// </summary>
			public const byte XmitData = 0;
			public const byte Status = 0;
			public const byte RcvData = 1;
		}

		public enum CommTypes
		{
			/// <summary>
			/// NONE is 0, so Comm starts there, and Comm.Close sets it back after closing any
			/// device. Ethernet through EL100 have no case in Comm's Close, Read, Write or ReadByte
			/// switches, so those calls report commDeviceNotSelected.
			/// </summary>
			NONE, RS232, UDP, ANYBUS_PCI, BECHOFF_PCI, Ethernet, Simulator_ETH, Ksas, KsasOctal, Emulation, EL100
		}

		// Exception Classes
		public class CommunicationAbortException : ApplicationException
		{
			/// <summary>
			/// Both constructors use the fixed text "Communication Abort"; the second also keeps
			/// the cause as InnerException.
			/// </summary>
			public CommunicationAbortException()
				: base("Communication Abort")
			{
			}

			public CommunicationAbortException(Exception innerException)
				: base("Communication Abort", innerException)
			{
			}

		}

		public class CommunicationException : ApplicationException
		{
			/// <summary>
			/// Only error.Msg becomes the exception message and the numeric Value is not kept, so a
			/// handler can read the text but not the code.
			/// </summary>
			public CommunicationException(LogMsg error)
				: base(error.Msg)
			{
			}

			public CommunicationException(LogMsg error, Exception innerException)
				: base(error.Msg, innerException)
			{
			}

		}

		public enum ProtocolTypes
		{
			/// <summary>
			/// NONE is 0 in this enum and in LogLevel, so an uninitialised field of either type
			/// reads as NONE.
			/// </summary>
			NONE, NORTADEX, MODBUS, ANYBUS, DEVICENET
		}

		public enum LogLevel
		{
			NONE, LOW, HIGH
		}
	}

}

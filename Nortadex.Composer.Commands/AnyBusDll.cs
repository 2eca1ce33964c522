using System;
using System.Runtime.InteropServices;

namespace Nortadex.Composer.Commands
{

    /// <exclude/>
    public class AnyBusDll
    {
        /// <summary>
        /// Abs  Fb  Pdp
        /// </summary>
        public const ushort ABS_FB_PDP = 1;
        /// <summary>
        /// Abs  Fb  Pfms
        /// </summary>
        public const ushort ABS_FB_PFMS = 2;
        /// <summary>
        /// Abs  Fb  Pcs
        /// </summary>
        public const ushort ABS_FB_PCS = 3;
        /// <summary>
        /// Abs  Fb  Ppa
        /// </summary>
        public const ushort ABS_FB_PPA = 4;
        /// <summary>
        /// Abs  Fb  Pdpv1
        /// </summary>
        public const ushort ABS_FB_PDPV1 = 5;
        /// <summary>
        /// Abs  Fb  Ibs
        /// </summary>
        public const ushort ABS_FB_IBS = 16;
        /// <summary>
        /// Abs  Fb  Ibs  2Mb
        /// </summary>
        public const ushort ABS_FB_IBS_2MB = 17;
        /// <summary>
        /// Abs  Fb  Lon
        /// </summary>
        public const ushort ABS_FB_LON = 21;
        /// <summary>
        /// Abs  Fb  Cop
        /// </summary>
        public const ushort ABS_FB_COP = 32;
        /// <summary>
        /// Abs  Fb  Dev
        /// </summary>
        public const ushort ABS_FB_DEV = 37;
        /// <summary>
        /// Abs  Fb  Sds
        /// </summary>
        public const ushort ABS_FB_SDS = 48;
        /// <summary>
        /// Abs  Fb  Fip
        /// </summary>
        public const ushort ABS_FB_FIP = 53;
        /// <summary>
        /// Abs  Fb  Mbp
        /// </summary>
        public const ushort ABS_FB_MBP = 64;
        /// <summary>
        /// Abs  Fb  Rtu
        /// </summary>
        public const ushort ABS_FB_RTU = 69;
        /// <summary>
        /// Abs  Fb  Satt
        /// </summary>
        public const ushort ABS_FB_SATT = 80;
        /// <summary>
        /// Abs  Fb  Rio
        /// </summary>
        public const ushort ABS_FB_RIO = 85;
        /// <summary>
        /// Abs  Fb  Pnet
        /// </summary>
        public const ushort ABS_FB_PNET = 96;
        /// <summary>
        /// Abs  Fb  Cnt
        /// </summary>
        public const ushort ABS_FB_CNT = 101;
        /// <summary>
        /// Abs  Fb  Ff
        /// </summary>
        public const ushort ABS_FB_FF = 112;
        /// <summary>
        /// Abs  Fb  Tcp
        /// </summary>
        public const ushort ABS_FB_TCP = 128;
        /// <summary>
        /// Abs  Fb  Ida
        /// </summary>
        public const ushort ABS_FB_IDA = 129;
        /// <summary>
        /// Abs  Fb  Tcpweb
        /// </summary>
        public const ushort ABS_FB_TCPWEB = 130;
        /// <summary>
        /// Abs  Fb  Eipweb
        /// </summary>
        public const ushort ABS_FB_EIPWEB = 131;
        /// <summary>
        /// Abs  Fb  Ccl
        /// </summary>
        public const ushort ABS_FB_CCL = 144;
        /// <summary>
        /// Abs  Fb  Asi
        /// </summary>
        public const ushort ABS_FB_ASI = 145;
        /// <summary>
        /// Abs  Fb  Vip
        /// </summary>
        public const ushort ABS_FB_VIP = 512;
        /// <summary>
        /// Abs  Init  Fault  In  Io  Length
        /// </summary>
        public const ushort ABS_INIT_FAULT_IN_IO_LENGTH = 1;
        /// <summary>
        /// Abs  Init  Fault  In  Dpram  Length
        /// </summary>
        public const ushort ABS_INIT_FAULT_IN_DPRAM_LENGTH = 2;
        /// <summary>
        /// Abs  Init  Fault  In  Total  Length
        /// </summary>
        public const ushort ABS_INIT_FAULT_IN_TOTAL_LENGTH = 4;
        /// <summary>
        /// Abs  Init  Fault  Out  Io  Length
        /// </summary>
        public const ushort ABS_INIT_FAULT_OUT_IO_LENGTH = 16;
        /// <summary>
        /// Abs  Init  Fault  Out  Dpram  Length
        /// </summary>
        public const ushort ABS_INIT_FAULT_OUT_DPRAM_LENGTH = 32;
        /// <summary>
        /// Abs  Init  Fault  Out  Total  Length
        /// </summary>
        public const ushort ABS_INIT_FAULT_OUT_TOTAL_LENGTH = 64;
        /// <summary>
        /// Abs  Init  Fault  Module  Status
        /// </summary>
        public const ushort ABS_INIT_FAULT_MODULE_STATUS = 256;
        /// <summary>
        /// Abs  Init  Fault  Int  Notification
        /// </summary>
        public const ushort ABS_INIT_FAULT_INT_NOTIFICATION = 512;
        /// <summary>
        /// Abs  Init  Fault  Watchdog  Counter
        /// </summary>
        public const ushort ABS_INIT_FAULT_WATCHDOG_COUNTER = 1024;
        /// <summary>
        /// Abs  Led  Off
        /// </summary>
        public const ushort ABS_LED_OFF = 0;
        /// <summary>
        /// Abs  Led  Green
        /// </summary>
        public const ushort ABS_LED_GREEN = 1;
        /// <summary>
        /// Abs  Led  Red
        /// </summary>
        public const ushort ABS_LED_RED = 2;
        /// <summary>
        /// Abs  Mb  Message  Type  Mask
        /// </summary>
        public const ushort ABS_MB_MESSAGE_TYPE_MASK = 255;
        /// <summary>
        /// Abs  Mb  Error  Code  Mask
        /// </summary>
        public const ushort ABS_MB_ERROR_CODE_MASK = 3840;
        /// <summary>
        /// Abs  Mb  C R  Mask
        /// </summary>
        public const ushort ABS_MB_C_R_MASK = 16384;
        /// <summary>
        /// Abs  Mb  Error  Mask
        /// </summary>
        public const ushort ABS_MB_ERROR_MASK = 32768;
        /// <summary>
        /// Abs  Mb  C R
        /// </summary>
        public const ushort ABS_MB_C_R = 16384;
        /// <summary>
        /// Abs  Mb  Error
        /// </summary>
        public const ushort ABS_MB_ERROR = 32768;
        /// <summary>
        /// Abs  Module  Status  Aprs
        /// </summary>
        public const ushort ABS_MODULE_STATUS_APRS = 1024;
        /// <summary>
        /// Abs  Module  Status  Cd
        /// </summary>
        public const ushort ABS_MODULE_STATUS_CD = 512;
        /// <summary>
        /// Abs  Module  Status  Apfc
        /// </summary>
        public const ushort ABS_MODULE_STATUS_APFC = 256;
        /// <summary>
        /// Abs  Module  Status  Fbspu
        /// </summary>
        public const ushort ABS_MODULE_STATUS_FBSPU = 8;
        /// <summary>
        /// Abs  Module  Status  Fbs
        /// </summary>
        public const ushort ABS_MODULE_STATUS_FBS = 4;
        /// <summary>
        /// Abs  Module  Status  Fbfc
        /// </summary>
        public const ushort ABS_MODULE_STATUS_FBFC = 2;
        /// <summary>
        /// Abs  Module  Status  Fbrs
        /// </summary>
        public const ushort ABS_MODULE_STATUS_FBRS = 1;
        /// <summary>
        /// Abs  Module  Type  Slave
        /// </summary>
        public const ushort ABS_MODULE_TYPE_SLAVE = 257;
        /// <summary>
        /// Abs  Module  Type  Master
        /// </summary>
        public const ushort ABS_MODULE_TYPE_MASTER = 513;
        /// <summary>
        /// Abs  Reset  Low
        /// </summary>
        public const ushort ABS_RESET_LOW = 0;
        /// <summary>
        /// Abs  Reset  High
        /// </summary>
        public const ushort ABS_RESET_HIGH = 1;
        /// <summary>
        /// Abs  Reset  Module
        /// </summary>
        public const ushort ABS_RESET_MODULE = 2;
        /// <summary>
        /// Ie  Error  Defines
        /// </summary>
        public enum ABS_StatusType : int
        {
            /// <summary>
            /// Values from here up to TP_ERR_NULL_FUNCTION are numbered in sequence from zero, so
            /// inserting or reordering a member shifts every later code and breaks the match with
            /// what the native library returns.
            /// </summary>
            TP_ERR_NONE = 0,
            TP_ERR_OTHER,
            TP_ERR_WIN_FAIL,
            TP_ERR_MEM_ALLOC,
            TP_ERR_CONFIG,
            TP_ERR_ABORTED,
            TP_ERR_MEM_SIZE,
            TP_ERR_OPEN,
            TP_ERR_NO_HW,
            TP_ERR_VERIFY,
            TP_ERR_NOT_OPEN,
            TP_ERR_INVALID_PATH_ID,
            TP_ERR_NULL_FUNCTION,
            /// <summary>
            /// The library-level codes restart at 0x1000, giving 0x1000 to 0x1003 for the four
            /// members in this block.
            /// </summary>
            ABS_ERR_NOT_PARALLEL_PATH = 0x1000,
            ABS_ERR_TIMEOUT,
            ABS_ERR_PARAMETER,
            ABS_ERR_UNSUPPORTED
        }

        /// <summary>
        /// Module  Status  Type
        /// </summary>
        public struct ABS_ModuleStatusType
        {
            /// <summary>
            /// Field order and types mirror the native layout for sequential marshalling;
            /// reordering, resizing or dropping a field, even a private one, shifts every later
            /// field the library fills in.
            /// </summary>
            private ushort iSize;
            private ushort iWatchdog;
            /// <summary>
            /// The library writes exactly six LED bytes here, so SizeConst has to stay 6 for the
            /// struct size to match.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] abLedStatus;
            private ushort iModuleStatus;
            private byte fInitialised;
        }

        /// <summary>
        /// Module  Info  Type
        /// </summary>
        public struct ABS_ModuleInfoType
        {
            /// <summary>
            /// Sequential layout mirroring the native struct: the int serial number sits after four
            /// ushorts, so it starts at offset 8 and keeps natural 4-byte alignment.
            /// </summary>
            public ushort iSize;
            public ushort iModuleType;
            public ushort iFieldbusType;
            public ushort iVendorId;
            public int lSerialNumber;
            public ushort iBootloaderVersion;
            public ushort iInterfaceVersion;
            public ushort iFieldbusVersion;
            public ushort iModuleVersion;
            public byte bModuleBuild;
        }

        /// <summary>
        /// Mailbox  Type
        /// </summary>
        public unsafe struct ABS_MailboxType
        {
            /// <summary>
            /// Passed by ref to ABS_SendMail and ABS_ReceiveMail, so field order and sizes must
            /// match the native mailbox exactly: eight ushort header words (16 bytes), eight
            /// extended words (16 bytes) and 256 data bytes, 288 bytes in all.
            /// </summary>
            public ushort iId;
            /// <summary>
            /// For a request iInfo holds the message type in its low byte, read through
            /// ABS_MB_MESSAGE_TYPE_MASK, plus ABS_MB_C_R; in a reply the card sets ABS_MB_ERROR and
            /// puts a code in bits 8 to 11 (ABS_MB_ERROR_CODE_MASK).
            /// </summary>
            public ushort iInfo;
            public ushort iCommand;
            /// <summary>
            /// The count of bytes used in abData; it can never exceed 256.
            /// </summary>
            public ushort iDataSize;
            public ushort iFrameCount;
            public ushort iFrameNo;
            public ushort iOffsetHi;
            public ushort iOffsetLo;
            /// <summary>
            /// Fixed buffers are inline in the struct, so it can only be marshalled by value and
            /// touched from unsafe code.
            /// </summary>
            public fixed ushort aiExtended[8];
            public fixed byte abData[256];
        }

        /// <summary>
        /// Mb  Error  Code  Type
        /// </summary>
        public enum ABS_MboxErrorCodeType : int
        {
            /// <summary>
            /// These values sit in bits 8 to 11 of iInfo, so mask a reply with
            /// ABS_MB_ERROR_CODE_MASK (0x0F00) before comparing; for example 0x8300 &amp; 0x0F00
            /// gives 0x300, ABS_MB_INVALID_DATA_SIZE.
            /// </summary>
            ABS_MB_INVALID_MESSAGE_ID = 0x00,
            ABS_MB_INVALID_MESSAGE_TYPE = 0x100,
            ABS_MB_INVALID_COMMAND = 0x200,
            ABS_MB_INVALID_DATA_SIZE = 0x300,
            ABS_MB_INVALID_FRAME_COUNT = 0x400,
            ABS_MB_INVALID_FRAME_NUMBER = 0x500,
            ABS_MB_INVALID_OFFSET = 0x600,
            ABS_MB_INVALID_ADDRESS = 0x700,
            ABS_MB_INVALID_RESPONSE = 0x800,
            ABS_MB_FLASH_CONFIG_ERROR = 0x900,
            ABS_MB_INVALID_OTHER = 0xF00
        }

        /// <summary>
        /// Every import uses Cdecl; a mismatched calling convention would corrupt the stack on
        /// return.
        /// </summary>
        [DllImport(@"HMSABS.DLL", CallingConvention = CallingConvention.Cdecl)]
        public static extern ABS_StatusType ABS_DestroyPath(IntPtr pxPath);

        [DllImport(@"HMSABS.DLL", CallingConvention = CallingConvention.Cdecl)]
        public static extern ABS_StatusType ABS_ModuleInfo(IntPtr pxPath, ref ABS_ModuleInfoType psInfo, ushort iTimeout);

        [DllImport(@"HMSABS.DLL", CallingConvention = CallingConvention.Cdecl)]
        public static extern ABS_StatusType ABS_ModuleStatus(IntPtr pxPath, ref ABS_ModuleStatusType psStatus, ushort iTimeout);

        /// <summary>
        /// The raw byte* overloads read or write iAmount bytes at pbData, so the caller has to pin
        /// a buffer at least that long.
        /// </summary>
        [DllImport(@"HMSABS.DLL", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern ABS_StatusType ABS_ParallelRead(IntPtr pxPath, ushort iOffset, byte* pbData, ushort iAmount);

        [DllImport(@"HMSABS.DLL", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern ABS_StatusType ABS_ParallelVerifyRead(IntPtr pxPath, ushort iOffset, byte* pbData, ushort iAmount, ushort iMaxTries);

        [DllImport(@"HMSABS.DLL", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern ABS_StatusType ABS_ParallelVerifyWrite(IntPtr pxPath, ushort iOffset, byte* pbData, ushort iAmount, ushort iMaxTries);

        [DllImport(@"HMSABS.DLL", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern ABS_StatusType ABS_ParallelWrite(IntPtr pxPath, ushort iOffset, byte* pbData, ushort iAmount);

        [DllImport(@"HMSABS.DLL", CallingConvention = CallingConvention.Cdecl)]
        public static extern ABS_StatusType ABS_PathName(IntPtr pxPath, ref IntPtr ppbPathName);

        /// <summary>
        /// pxMessage is passed by ref, so the library may replace the pointer the caller holds.
        /// </summary>
        [DllImport(@"HMSABS.DLL", CallingConvention = CallingConvention.Cdecl)]
        public static extern ABS_StatusType ABS_ProviderSpecificCommand(IntPtr pxPath, ref IntPtr pxMessage);

        [DllImport(@"HMSABS.DLL", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern ABS_StatusType ABS_ReadControlArea(IntPtr pxPath, ushort iOffset, byte* pbData, ushort iAmount, ushort iTimeout);

        [DllImport(@"HMSABS.DLL", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern ABS_StatusType ABS_ReadFieldbusArea(IntPtr pxPath, ushort iOffset, byte* pbData, ushort iAmount, ushort iTimeout);

        [DllImport(@"HMSABS.DLL", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern ABS_StatusType ABS_ReadInArea(IntPtr pxPath, ushort iOffset, byte* pbData, ushort iAmount, ushort iTimeout);

        [DllImport(@"HMSABS.DLL", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern ABS_StatusType ABS_ReadOutArea(IntPtr pxPath, ushort iOffset, byte* pbData, ushort iAmount, ushort iTimeout);

        [DllImport(@"HMSABS.DLL", CallingConvention = CallingConvention.Cdecl)]
        public static extern ABS_StatusType ABS_ReceiveMail(IntPtr pxPath, ref ABS_MailboxType psMail, ushort iTimeout);

        [DllImport(@"HMSABS.DLL", CallingConvention = CallingConvention.Cdecl)]
        public static extern ABS_StatusType ABS_ReleaseArea(IntPtr pxPath, byte bArea, ushort iTimeout);

        [DllImport(@"HMSABS.DLL", CallingConvention = CallingConvention.Cdecl)]
        public static extern ABS_StatusType ABS_RequestArea(IntPtr pxPath, byte bArea, ushort iTimeout);

        [DllImport(@"HMSABS.DLL", CallingConvention = CallingConvention.Cdecl)]
        public static extern ABS_StatusType ABS_Reset(IntPtr pxPath, byte bType, ushort iTimeout);

        [DllImport(@"HMSABS.DLL", CallingConvention = CallingConvention.Cdecl)]
        public static extern ABS_StatusType ABS_SelectPath(uint lPathId, ref IntPtr ppxPath);

        [DllImport(@"HMSABS.DLL", CallingConvention = CallingConvention.Cdecl)]
        public static extern ABS_StatusType ABS_SendMail(IntPtr pxPath, ref ABS_MailboxType psMail, ushort iTimeout);

        [DllImport(@"HMSABS.DLL", CallingConvention = CallingConvention.Cdecl)]
        public static extern ABS_StatusType ABS_SetApplicationLed(IntPtr pxPath, byte bLed, byte bColour);

        [DllImport(@"HMSABS.DLL", CallingConvention = CallingConvention.Cdecl)]
        public static extern ABS_StatusType ABS_SetDpramSize(IntPtr pxPath, ushort iSize);

        /// <summary>
        /// Fills in both the path id and the path handle that every other call takes.
        /// </summary>
        [DllImport(@"HMSABS.DLL", CallingConvention = CallingConvention.Cdecl)]
        public static extern ABS_StatusType ABS_UserSelectPath(ref uint plPathId, ref IntPtr ppxPath);

        /// <summary>
        /// A second binding of the same ABS_UserSelectPath entry point, taking raw pointers.
        /// </summary>
        [DllImport(@"HMSABS.DLL", EntryPoint = "ABS_UserSelectPath", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern ABS_StatusType ABS_UserSelectPath_C(uint* nSize, void** lpBuffer);

        [DllImport(@"HMSABS.DLL", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern ABS_StatusType ABS_WriteControlArea(IntPtr pxPath, ushort iOffset, byte* pbData, ushort iAmount, ushort iTimeout);

        [DllImport(@"HMSABS.DLL", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern ABS_StatusType ABS_WriteFieldbusArea(IntPtr pxPath, ushort iOffset, byte* pbData, ushort iAmount, ushort iTimeout);

        [DllImport(@"HMSABS.DLL", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern ABS_StatusType ABS_WriteInArea(IntPtr pxPath, ushort iOffset, byte* pbData, ushort iAmount, ushort iTimeout);

    }
}

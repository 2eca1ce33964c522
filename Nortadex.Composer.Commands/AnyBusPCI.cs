/*
 * Wraps the inherited native path calls as a module session that an outside caller opens, moves
 * data through, and closes. Open selects a path chosen by the user, resets the module, then runs
 * four mailbox request/reply exchanges in fixed order, stopping at the first result that is not
 * OK. SelectPath stores the path handle that every later call passes back to the library, and the
 * id counter numbers each mailbox message. After Open, Read copies bytes from the module's out
 * area and Write copies bytes into its in area.
 */
using System;
using Nortadex.Utilities.MemoryCopy;

namespace Nortadex.Composer.Commands
{
    public class AnyBusPCI : AnyBusDll
    {
        /// <summary>
        /// Path handle filled by ABS_UserSelectPath in SelectPath; it stays zero until Open has got
        /// that far, and Read, Write and the mailbox steps pass it through unchanged.
        /// </summary>
        IntPtr m_pPath;
        uint m_nPathId;
        /// <summary>
        /// Message id counter: each mailbox step takes the current value and then increments it, so
        /// one Open uses ids 0, 1, 2 and 3. Being a ushort in the default unchecked context, it
        /// wraps from 65535 to 0.
        /// </summary>
        ushort id = 0;
        public AnyBusPCI()
        {

        }

        /// <summary>
        /// Order matters because each step uses the handle and module state left by the one before.
        /// Each result is compared with OK, and the first failure is returned with the remaining
        /// steps skipped.
        /// </summary>
        public Constants.LogMsg Open()
        {
            Constants.LogMsg msg = SelectPath();
            if (!msg.Equals(Constants.Messages.OK))
                return msg;
            msg = Reset();
            if (!msg.Equals(Constants.Messages.OK))
                return msg;
            msg = StartInit();
            if (!msg.Equals(Constants.Messages.OK))
                return msg;
            msg = AnyBusInit();
            if (!msg.Equals(Constants.Messages.OK))
                return msg;
            msg = EndInit();
            if (!msg.Equals(Constants.Messages.OK))
                return msg;
            msg = ScannerOperational();
            if (!msg.Equals(Constants.Messages.OK))
                return msg;
            // Blocks the calling thread for four seconds after the module accepts the operational
            // command, before Open reports OK.
            System.Threading.Thread.Sleep(4000);

            return Constants.Messages.OK;
        }
        /// <summary>
        /// Returns DestroyPath's result, which is OK in every case.
        /// </summary>
        public Constants.LogMsg Close()
        {
            return DestroyPath();
        }
        /// <summary>
        /// Copies count bytes from offset rIndex of the module's out area into data starting at
        /// wIndex. For example, with a 10-byte array, wIndex 4 and count 6, data[4] to data[9] are
        /// filled. The callee gets no array length, so the caller must keep wIndex + count within
        /// data.Length.
        /// </summary>
        public Constants.LogMsg Read(ref byte[] data, ushort count, ushort rIndex, ushort wIndex)
        {
            ABS_StatusType status;
            unsafe
            {
                // Taking &data[wIndex] is bounds-checked, so a wIndex equal to or past the array
                // length throws before the native call, even when count is 0.
                fixed (byte* pData = &data[wIndex])
                {
                    // Area accesses use a timeout of 100, shorter than the 200 used for mailbox
                    // exchanges.
                    status = ABS_ReadOutArea(m_pPath, rIndex, pData, count, 100);
                    if (status != ABS_StatusType.TP_ERR_NONE)
                    {
                        return ConvertError(status);
                    }
                }
            }
            return Constants.Messages.OK;
        }
        /// <summary>
        /// Copies count bytes from the start of data into the module's in area at offset index,
        /// using the same timeout as Read. The caller must keep count within data.Length.
        /// </summary>
        public Constants.LogMsg Write(byte[] data, ushort count, ushort index)
        {
            ABS_StatusType status;
            unsafe
            {
                // Fixing a null or empty array yields a null pointer, which is then passed to the
                // native call as is.
                fixed (byte* pData = data)
                {
                    status = ABS_WriteInArea(m_pPath, index, pData, count, 100);
                    if (status != ABS_StatusType.TP_ERR_NONE)
                    {
                        return ConvertError(status);
                    }
                    return Constants.Messages.OK;
                }
            }
        }
 
        
        #region ABS Functions

        /// <summary>
        /// Maps the transport and ABS_ERR_* codes; any other status is a general error.
        /// </summary>
        Constants.LogMsg ConvertError(ABS_StatusType status)
        {
            // This starting value is also the result for any status the switch does not list, such
            // as an integer cast to the enum that matches no member.
            Constants.LogMsg msg = Constants.Messages.abspciOther;
            switch (status)
            {
                case ABS_StatusType.TP_ERR_NONE:
                    msg = Constants.Messages.OK;
                    break;
                case ABS_StatusType.TP_ERR_OTHER:
                    msg = Constants.Messages.abspciOther;
                    break;
                case ABS_StatusType.TP_ERR_WIN_FAIL:
                    msg = Constants.Messages.abspciWinFail;
                    break;
                case ABS_StatusType.TP_ERR_MEM_ALLOC:
                    msg = Constants.Messages.abspciMemAlloc;
                    break;
                case ABS_StatusType.TP_ERR_CONFIG:
                    msg = Constants.Messages.abspciConfig;
                    break;
                case ABS_StatusType.TP_ERR_ABORTED:
                    msg = Constants.Messages.abspciAborted;
                    break;
                case ABS_StatusType.TP_ERR_MEM_SIZE:
                    msg = Constants.Messages.abspciMemSize;
                    break;
                case ABS_StatusType.TP_ERR_OPEN:
                    msg = Constants.Messages.abspciOpen;
                    break;
                case ABS_StatusType.TP_ERR_NO_HW:
                    msg = Constants.Messages.abspciNoHw;
                    break;
                case ABS_StatusType.TP_ERR_VERIFY:
                    msg = Constants.Messages.abspciVerify;
                    break;
                case ABS_StatusType.TP_ERR_NOT_OPEN:
                    msg = Constants.Messages.abspciNotOpen;
                    break;
                case ABS_StatusType.TP_ERR_INVALID_PATH_ID:
                    msg = Constants.Messages.abspciInvalidPathId;
                    break;
                case ABS_StatusType.TP_ERR_NULL_FUNCTION:
                    msg = Constants.Messages.abspciNullFunction;
                    break;
                case ABS_StatusType.ABS_ERR_NOT_PARALLEL_PATH:
                    msg = Constants.Messages.abspciNotParallelPath;
                    break;
                case ABS_StatusType.ABS_ERR_TIMEOUT:
                    msg = Constants.Messages.abspciTimeout;
                    break;
                case ABS_StatusType.ABS_ERR_PARAMETER:
                    msg = Constants.Messages.abspciParameter;
                    break;
                case ABS_StatusType.ABS_ERR_UNSUPPORTED:
                    msg = Constants.Messages.abspciUnsupported;
                    break;
            }
            return msg;
        }

        /// <summary>
        /// Returns OK without passing m_pPath to the library.
        /// </summary>
        Constants.LogMsg DestroyPath()
        {

            return Constants.Messages.OK;
        }

        unsafe Constants.LogMsg SelectPath()
        {
            ABS_StatusType status = ABS_StatusType.TP_ERR_NONE;
            uint size;
            void* pData = &size;
            void** buffer = &pData;

            // Both arguments are filled in by reference: the selected path id and the handle used
            // by every later call.
            status = ABS_UserSelectPath(ref m_nPathId, ref m_pPath);
            if (status != ABS_StatusType.TP_ERR_NONE)
            {
                return ConvertError(status);
            }
            return Constants.Messages.OK;
        }

        Constants.LogMsg Reset()
        {
            // ABS_RESET_MODULE (2) is narrowed to the byte the import expects. The timeout of
            // 10000 is far longer than the 200 given to mailbox exchanges.
            ABS_StatusType status = ABS_Reset(m_pPath, (byte)ABS_RESET_MODULE, 10000);
            if (status != ABS_StatusType.TP_ERR_NONE)
            {
                return ConvertError(status);
            }
            return Constants.Messages.OK;
        }

        Constants.LogMsg StartInit()
        {
            ABS_StatusType status;
            // New zeroes every field, including the fixed abData and aiExtended buffers, so only
            // the nonzero header fields need setting.
            ABS_MailboxType m = new ABS_MailboxType();
            m.iId = id++;
            // The low byte, within ABS_MB_MESSAGE_TYPE_MASK, gives message type 1, and 0x4000 is
            // the ABS_MB_C_R bit.
            m.iInfo = 0x4001; //0x4000 for reply, if error then bit 16 set to 1
            m.iCommand = 1;
            m.iDataSize = 0;
            m.iFrameCount = 1;
            m.iFrameNo = 1;
            m.iOffsetHi = 0;
            m.iOffsetLo = 0;
            status = ABS_SendMail(m_pPath, ref m, 200);
            if (status != ABS_StatusType.TP_ERR_NONE)
            {
                return ConvertError(status);
            }
            // The reply overwrites m, so the check that follows reads the reply's iInfo, not the
            // request's.
            status = ABS_ReceiveMail(m_pPath, ref m, 200);
            if (status != ABS_StatusType.TP_ERR_NONE)
            {
                return ConvertError(status);
            }
            // ABS_MB_ERROR is the top bit (0x8000). A reply iInfo of 0xC001 gives 0xC001 & 0x8000
            // = 0x8000 and returns abspciMbError. The error-code bits under ABS_MB_ERROR_CODE_MASK
            // are not decoded into separate messages.
            if ((m.iInfo & ABS_MB_ERROR) == ABS_MB_ERROR)
            {
                return Constants.Messages.abspciMbError;
            }
            return Constants.Messages.OK;
        }

        /// <summary>
        /// Indexing the fixed abData buffer is only allowed in an unsafe context.
        /// </summary>
        unsafe Constants.LogMsg AnyBusInit()
        {
            ABS_StatusType status;
            ABS_MailboxType m = new ABS_MailboxType();
            m.iId = id++;
            m.iInfo = 0x4001; //0x4000 for reply, if error then bit 16 set to 1
            m.iCommand = 2;
            // The module reads 18 bytes of abData. Only bytes 0, 4, 6, 8 and 10 are set to 2, and
            // the other 13 stay zero from construction.
            m.iDataSize = 18;
            m.iFrameCount = 1;
            m.iFrameNo = 1;
            m.iOffsetHi = 0;
            m.iOffsetLo = 0;
            m.abData[0] = 2;
            m.abData[4] = 2;
            m.abData[6] = 2;
            m.abData[8] = 2;
            m.abData[10] = 2;
            status = ABS_SendMail(m_pPath, ref m, 200);
            if (status != ABS_StatusType.TP_ERR_NONE)
            {
                return ConvertError(status);
            }
            status = ABS_ReceiveMail(m_pPath, ref m, 200);
            if (status != ABS_StatusType.TP_ERR_NONE)
            {
                return ConvertError(status);
            }
            if ((m.iInfo & ABS_MB_ERROR) == ABS_MB_ERROR)
            {
                return Constants.Messages.abspciMbError;
            }
            return Constants.Messages.OK;
        }

        /// <summary>
        /// Same exchange as StartInit with command 3 and no data; it must follow AnyBusInit in
        /// Open's sequence.
        /// </summary>
        unsafe Constants.LogMsg EndInit()
        {
            ABS_StatusType status;
            ABS_MailboxType m = new ABS_MailboxType();
            m.iId = id++;
            m.iInfo = 0x4001; //0x4000 for reply, if error then bit 16 set to 1
            m.iCommand = 3;
            m.iDataSize = 0;
            m.iFrameCount = 1;
            m.iFrameNo = 1;
            m.iOffsetHi = 0;
            m.iOffsetLo = 0;
            status = ABS_SendMail(m_pPath, ref m, 200);
            if (status != ABS_StatusType.TP_ERR_NONE)
            {
                return ConvertError(status);
            }
            status = ABS_ReceiveMail(m_pPath, ref m, 200);
            if (status != ABS_StatusType.TP_ERR_NONE)
            {
                return ConvertError(status);
            }
            if ((m.iInfo & ABS_MB_ERROR) == ABS_MB_ERROR)
            {
                return Constants.Messages.abspciMbError;
            }
            return Constants.Messages.OK;
        }

        unsafe Constants.LogMsg ScannerOperational()
        {
            ABS_StatusType status;
            ABS_MailboxType m = new ABS_MailboxType();
            m.iId = id++;
            // The low byte gives message type 2, unlike the type 1 used by the three
            // initialisation messages.
            m.iInfo = 0x4002; //0x4000 for reply, if error then bit 16 set to 1
            m.iCommand = 0xa;
            // One data byte is sent, and it is explicitly zero.
            m.iDataSize = 1;
            m.iFrameCount = 1;
            m.iFrameNo = 1;
            m.iOffsetHi = 0;
            m.iOffsetLo = 0;
            m.abData[0] = 0;
            status = ABS_SendMail(m_pPath, ref m, 200);
            if (status != ABS_StatusType.TP_ERR_NONE)
            {
                return ConvertError(status);
            }
            status = ABS_ReceiveMail(m_pPath, ref m, 200);
            if (status != ABS_StatusType.TP_ERR_NONE)
            {
                return ConvertError(status);
            }
            if ((m.iInfo & ABS_MB_ERROR) == ABS_MB_ERROR)
            {
                return Constants.Messages.abspciMbError;
            }
            return Constants.Messages.OK;
        }

        #endregion

    }
}

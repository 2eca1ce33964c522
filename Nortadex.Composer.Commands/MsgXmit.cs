/*
 * Sends a command to a device over the connection provided by the Comm base class and returns a
 * status for the reply. SendMsg logs the command. On each try it has the Wrapper frame the command
 * into xmitMsg and calls Transmit to send it and fill the shared rcvMsg buffer. It then checks
 * that the reply echoes the command header and passes the Checksum, and has the Wrapper pull out
 * the status word and data. Transmit picks its exchange from Protocol, which should be set first
 * so the Wrapper frames the same way, and InterfaceInit syncs the DeviceNet handshake counter.
 */
using System;
using System.Threading;
using Nortadex.Utilities.MemoryCopy;
using Nortadex.Utilities.MsgQueue;

namespace Nortadex.Composer.Commands
{
	public class MsgXmit : Comm
	{
//Data
        private Nortadex.Utilities.MemoryCopy.MemoryCopy memcpy = new MemoryCopy();
        private Wrapper wrapper = new Wrapper();
        private Checksum checksum = new Checksum();
	    /// <summary>
	    /// When null, LogCmd and LogResponse write nothing.
	    /// </summary>
	    public  MsgQueue cmdQueue = null;
        /// <summary>
        /// Filled by Transmit and read by SendMsg. Transmit's length checks keep a reply's length
        /// word plus msgBytes+1 bytes within these 200 bytes.
        /// </summary>
        private byte[] rcvMsg = new byte[200];
        private byte[] xmitMsg = new byte[512];     // Transmit-receive buffers
        private int rcvMsgSize = 0;
        private int xmitMsgSize = 0;
        /// <summary>
        /// Handshake counter for ANYBUS and DEVICENET. Being a ushort, it wraps from 65535 to 0.
        /// </summary>
        private ushort dnCount = 0;
        private ushort rcvStatus = 0;               // received message status

        private Constants.ProtocolTypes protocol;
        public  Constants.ProtocolTypes Protocol
        {
            get
            {
                return protocol;
            }
            set
            {
                // Also passed to the wrapper so that Build and Extract follow the same protocol as
                // Transmit.
                protocol = value;
                wrapper.Protocol = value;
            }
        }

        /// <summary>
        /// Set only on the NORTADEX path. On other protocols LogResponse prints their earlier
        /// values, or 00:00:00.000 if they were never set.
        /// </summary>
        private DateTime sendStart = new DateTime();
        private DateTime sendEnd = new DateTime();
        private DateTime receiveEnd = new DateTime();

        private ushort timeout = 0;
        public  ushort abTimeout 
        {
            get
            {
                return timeout;
            }
            set
            {
                timeout = value;
            }
        }           // DeviceNet un-available timeout

        private ushort retries = 0;
        public  ushort RetryCount
        {
            get
            {
                return retries;
            }
            set
            {
                retries = value;
            }
        }           // number of retries waiting for device
//Methods
        public MsgXmit():base()
        {
            // RetryCount stays zero here, so a caller has to set it before SendMsg transmits
            // anything.
            abTimeout = 5000;
        }
        public  void Force16BitStatus()
        {
            // The flag stays set, because nothing in this class clears it.
            wrapper.Force16BitStatus = true;
        }
        public  ushort ReceivedStatus()
        {
            return rcvStatus;
        }
        public  Constants.LogMsg SendMsg(byte[] msg,int msgCount,ref byte[] rcvData)
        {
            Constants.LogMsg cmndStatus = Constants.Messages.OK;

            LogCmd(msg,msgCount);

	        // A failed try is sent again until RetryCount is used up, and the last try decides the
	        // result; a good reply ends the tries. With RetryCount at zero nothing is sent and OK is
	        // returned.
	        for (int i=0; i<RetryCount; i++)
	        {
              wrapper.Build(msg,msgCount,ref xmitMsg,ref xmitMsgSize);
              cmndStatus = Transmit(xmitMsg,xmitMsgSize,ref rcvMsg,ref sendStart,ref sendEnd,ref receiveEnd);
              if (cmndStatus.Equals(Constants.Messages.OK))
              {
                // A failed transmit skips all checks and goes to the next try, so a failure on the
                // last try is returned as is.
                if (xmitMsg[2] == rcvMsg[2] && xmitMsg[3] == rcvMsg[3] && xmitMsg[4] == rcvMsg[4])  // response is to the correct type of message
                {
                  // The first two bytes hold the length that follows. For example, a count of 10
                  // gives an rcvMsgSize of 12 for the response log.
                  int cnt = BitConverter.ToInt16(rcvMsg,0);
                  rcvMsgSize = cnt+2;             // entire message size = message length + 2 for message length word
                  if (checksum.Validate(rcvMsg,2,cnt))
                  {
                     wrapper.Extract(rcvMsg,ref rcvStatus,ref rcvData);
                     // The top bit of the extracted status (Constants.Status.CommSuccess) marks a
                     // good reply, whose data starts at byte 0: the tries end with OK.
                     if ((rcvStatus & Constants.Status.CommSuccess) == Constants.Status.CommSuccess)        // Comm success
                     {
                        break;
                     }

                     // The first data byte carries the device's error code when the status bit is
                     // clear.
                     switch (rcvData[0])
                     {
                       case 0:                         // No Status Error in Response
                         break;
                       case Constants.ComposerError.LengthZero: // Command message length is zero.
                         cmndStatus = Constants.Messages.cmndMsgLengthZero;
                         break;
                       case 10:                        // Program Number is Invalid.
                         cmndStatus = Constants.Messages.cmndInvalidProgramNum;
                         break;
                       case Constants.ComposerError.InvalidProgramNum: // Program Number is Invalid.
                         cmndStatus = Constants.Messages.cmndInvalidProgramNum;
                         break;
                       case Constants.ComposerError.InvalidSensorNum: // Sensor Number is Invalid.
                         cmndStatus = Constants.Messages.cmndInvalidSensorNum;
                         break;
                       case Constants.ComposerError.LengthInvalid: // Command Length is Invalid.
                         cmndStatus = Constants.Messages.cmndInvalidLength;
                         break;
                       case Constants.ComposerError.ChecksumInvalid: // Command Message Checksum Invalid.
                         cmndStatus = Constants.Messages.cmndInvalidChecksum;
                         break;
                       case Constants.ComposerError.ParamRange: // Invalid Data in Command Fields.
                         cmndStatus = Constants.Messages.cmndInvalidData;
                         break;
                       case Constants.ComposerError.UnknownCommand: // Unknown Command.
                         cmndStatus = Constants.Messages.cmndUnknownCommand;
                         break;
                       case Constants.ComposerError.DataNotAvailable: // Data-Not-Available
                         cmndStatus = Constants.Messages.cmndDataNotAvailable;
                         break;
                       case Constants.ComposerError.MessageTimeout: // Response message not received from device. 
                         cmndStatus = Constants.Messages.cmdMessageTimeout;
                         break;
                       case Constants.ComposerError.Action: // Single action was not performed
                         cmndStatus = Constants.Messages.cmdAction;
                         break;
                       default:
                         cmndStatus = Constants.Messages.cmndInvalid;
                         break;
                     }
                     // Only code 0 leaves OK and ends the tries. Any other code lets the next try
                     // resend, and the last code seen is returned.
                     if (cmndStatus.Equals(Constants.Messages.OK))
                       break;
                    }
		    else
                      cmndStatus = Constants.Messages.commChecksumError;
                  }
                  else
                   cmndStatus = Constants.Messages.commTransmitReceiveCommandError;
              }
            }
            // Transmit resets rcvMsgSize to 0 and only a reply with a matching header sets it, so
            // after a failed or mismatched last try the response is logged with no bytes.
            LogResponse(rcvMsg,rcvMsgSize);
            return cmndStatus;
        }
        public  void SetCmdQueue(MsgQueue queue)
        {
	        cmdQueue = queue;
        }
        /// <summary>
        /// Reads go into the rcvMsg field, and the three times are written through the refs, which
        /// SendMsg points at its own fields.
        /// </summary>
        public  Constants.LogMsg Transmit(byte[] xmitMsg, int xmitCount,ref byte[] rcvData,ref DateTime sendStart,ref DateTime sendEnd,ref DateTime receiveEnd)
        {
            Int32        msgBytes;
            Constants.LogMsg      cmndStatus = Constants.Messages.OK;

            rcvMsgSize = 0;
            switch (Protocol)
            {
              case Constants.ProtocolTypes.ANYBUS:
              case Constants.ProtocolTypes.DEVICENET:
                Write(xmitMsg,2,xmitCount);           // transmit command
                // Each command gets a new counter value. The device is polled until it reports the
                // same value back.
                dnCount++;
                byte[] cnt = new byte[2];
                cnt = BitConverter.GetBytes(dnCount);
                Write(cnt,0,2);
                int to = 0;
                while (true)
                {
                  Read(ref cnt,0,0,2);
                  if (BitConverter.ToUInt16(cnt,0) == dnCount)
                    break;
                  Thread.Sleep(5);
                  // Each poll adds 10 regardless of the 5 ms sleep. With abTimeout at 5000, the
                  // loop gives up when the counter reaches 5010, after 501 polls.
                  to += 10;
                  if (to > abTimeout)
                    return Constants.Messages.cmdMessageTimeout;
                }
                cmndStatus = Read(ref rcvMsg,2,0,2);                  // read count of received bytes
                if (!cmndStatus.Equals(Constants.Messages.OK))
                  return cmndStatus;
                msgBytes = BitConverter.ToInt16(rcvMsg,0);
                // Rejects a negative length or one whose msgBytes+1 bytes will not fit after the
                // length word. With 200 bytes, msgBytes can be at most 197.
                if (msgBytes < 0 || msgBytes + 1 > rcvMsg.Length - 2)
                  return Constants.Messages.commTransmitReceiveCommandError;
                cmndStatus = Read(ref rcvMsg,4,2,msgBytes+1);
                break;
              case Constants.ProtocolTypes.NORTADEX:
                // Emptying the input first keeps leftover bytes from being read as this command's
                // length word.
                ClearInBuffer();
                sendStart = DateTime.Now;
                cmndStatus = Write(xmitMsg,0,xmitCount);              // transmit command
                if (cmndStatus.Equals(Constants.Messages.OK))
                {
                     sendEnd = DateTime.Now;
                     cmndStatus = Read(ref rcvMsg,0,2);
                     if (cmndStatus.Equals(Constants.Messages.OK))
                     {
                        msgBytes = BitConverter.ToInt16(rcvMsg,0);
                        if (msgBytes < 0 || msgBytes + 1 > rcvMsg.Length - 2)
                          return Constants.Messages.commTransmitReceiveCommandError;
                        cmndStatus = Read(ref rcvMsg,2,msgBytes+1);
                     }
                     // Stamped after a failed read as well, but not when the length check returns
                     // early.
                     receiveEnd = DateTime.Now;
                }
                break;
              // Sends nothing and returns OK. Any protocol without a case does the same.
              case Constants.ProtocolTypes.MODBUS:
                break;
            }
            return cmndStatus;

        }
        public Constants.LogMsg ProtocolInit(byte modbusAddress,short inBufSize,short outBufSize)
        {
            return Constants.Messages.OK;
        }
        public Constants.LogMsg InterfaceInit()
        {
            byte[] dn = new byte[2];

            switch (Protocol)
            {
             // Only DEVICENET reads the device's current counter, so the next Transmit sends that
             // value plus one. ANYBUS keeps its existing count.
             case Constants.ProtocolTypes.DEVICENET:
                Read(ref dn,0,0,2);
                dnCount = BitConverter.ToUInt16(dn,0);
                break;
            }
            return Constants.Messages.OK;
        }
        private void LogCmd(byte[] cmd,int count)
        {
           string cmdLog = "";

	       if (cmdQueue != null)
           {
             // Each byte becomes two uppercase hex digits, so bytes 0x01 and 0xAB are logged as
             // "C01AB,".
             for (int i=0; i<count; i++)
                cmdLog = cmdLog + cmd[i].ToString("X2");
	         cmdQueue.AddNoTod("C"+cmdLog+",");
            }
        }
        private void LogResponse(byte[] response,int count)
        {
	      string responseLog = "";

	      if (cmdQueue != null)
          {
             for (int i=0; i<count; i++)
                responseLog = responseLog + response[i].ToString("X2");
             // The "R" entry is followed by the send start, send end and receive end times, each
             // with millisecond precision and comma-terminated.
             cmdQueue.AddNoTod("R"+responseLog+","+sendStart.ToString("HH:mm:ss.fff")+","+sendEnd.ToString("HH:mm:ss.fff")+","+receiveEnd.ToString("HH:mm:ss.fff")+",");
          }
        }
    }
}

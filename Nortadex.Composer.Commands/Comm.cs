using System;
using System.Linq;
using System.IO.Ports;

namespace Nortadex.Composer.Commands
{
	public class Comm
	{
		Constants.CommTypes comm = Constants.CommTypes.NONE;
		public Constants.CommTypes CommType
		{
			get { return comm; }
			set { comm = value; }
		}

		AnyBusPCI abpci = null;
		BechoffPCI bechoff = null;
		System.Net.Sockets.UdpClient udp = null;

		SerialPort sp = null;
		/// <summary>
		/// Total read deadline used by Read(ref byte[], int, int). Open overwrites it with its
		/// readTimeout argument; the port's own ReadTimeout only bounds a single byte.
		/// </summary>
		int rTimeout = 4000; // milliseconds

		/// <summary>
		/// Each card wrapper is created only if its vendor DLL is present in system32. Otherwise
		/// the field stays null and Open/Close/Read/Write report commAnyBusPciNotInitialized.
		/// </summary>
		public Comm()
		{
			if (System.IO.File.Exists(System.Environment.GetFolderPath(Environment.SpecialFolder.Windows)
					+ @"\system32\hmsabs.dll"))
			{
				if (abpci == null)
					abpci = new AnyBusPCI();
			}
			if (System.IO.File.Exists(System.Environment.GetFolderPath(Environment.SpecialFolder.Windows)
					+ @"\system32\AdsDll.dll"))
			{
				if (bechoff == null)
					bechoff = new BechoffPCI();
			}


		}

		#region Common
		/// <summary>
		/// Opens the serial port only once; a second call while sp exists returns
		/// commAlreadyInitialized without changing any settings.
		/// </summary>
		public Constants.LogMsg Open(string port, int baudrate, int dataBits, Parity parity, StopBits stopBits,
				int readTimeout, int writeTimeout)
		{
			Constants.LogMsg ret = Constants.Messages.OK;

			if (sp == null)
			{
				sp = new SerialPort();
				sp.PortName = port;
				sp.BaudRate = baudrate;
				sp.DataBits = dataBits;
				sp.Parity = parity;
				sp.StopBits = stopBits;
				sp.Handshake = Handshake.None;
				// Kept short on purpose: this only limits each ReadByte call, while the overall
				// wait is enforced by Read against rTimeout.
				sp.ReadTimeout = 25;
				sp.WriteTimeout = writeTimeout;
				rTimeout = readTimeout;
				try
				{
					sp.Open();
				}
				catch (System.IO.IOException)
				{
					// Close only tears down the port when comm is RS232; with any other CommType
					// sp stays set after a failed Open, and later Open calls report
					// commAlreadyInitialized.
					Close();
					ret = Constants.Messages.commIOException;
				}
				catch (System.InvalidOperationException)
				{
					Close();
					ret = Constants.Messages.commInvalidOp;
				}
				catch (System.ArgumentOutOfRangeException)
				{
					Close();
					ret = Constants.Messages.commArgumentOutOfRange;
				}
				catch (System.ArgumentException)
				{
					Close();
					ret = Constants.Messages.commArgumentException;
				}
				catch (System.UnauthorizedAccessException)
				{
					Close();
					ret = Constants.Messages.commAccessDenied;
				}

			}
			else
				ret = Constants.Messages.commAlreadyInitialized;

			return ret;
		}


		/// <summary>
		/// Opens the PCI cards selected through CommType. RS232 and NONE fall through and return OK
		/// without doing anything.
		/// </summary>
		public Constants.LogMsg Open()
		{
			Constants.LogMsg ret = Constants.Messages.OK;

			switch (comm)
			{
				case Constants.CommTypes.UDP:
					if (udp == null)
					{
						// UDP communications are a bit trickier and my differ based on which 
						// device is being accessed and which computer is being used.
						// the current implementaion is based on one knowing how to configure
						// the PC network interface card and the destination network device.
						//
						// no initialization is required.
					}
					else
						ret = Constants.Messages.commUdpNotInitialized;
					break;
				case Constants.CommTypes.ANYBUS_PCI:
					if (abpci != null)
					{
						// AnyBus PCI initialization is failry straight forward.
						ret = abpci.Open();
					}
					else
						ret = Constants.Messages.commAnyBusPciNotInitialized;
					break;
				case Constants.CommTypes.BECHOFF_PCI:
					if (bechoff != null)
					{
						// Bechoff PCI initialization 
						bechoff.Open();
					}
					else
						ret = Constants.Messages.commAnyBusPciNotInitialized;
					break;
			}

			return ret;
		}

		/// <summary>
		/// Selecting NONE returns commDeviceNotSelected. Every successful branch resets CommType to
		/// NONE, so callers must set it again before reopening.
		/// </summary>
		public Constants.LogMsg Close()
		{
			Constants.LogMsg ret = Constants.Messages.OK;

			switch (comm)
			{
				case Constants.CommTypes.RS232:
					if (sp != null)
					{
						try
						{
							sp.Close();
						}
						catch (System.IO.IOException)
						{
							ret = Constants.Messages.commIOException;
						}
						// Reset before Dispose so the port is released even when Close threw.
						comm = Constants.CommTypes.NONE;

						sp.Dispose();
						sp = null;
					}
					else
						ret = Constants.Messages.commRs232NotInitialized;
					break;

				case Constants.CommTypes.UDP:
					if (udp != null)
					{
						udp.Close();
						udp = null;
						comm = Constants.CommTypes.NONE;
					}
					else
						ret = Constants.Messages.commUdpNotInitialized;
					break;

				case Constants.CommTypes.ANYBUS_PCI:
					if (abpci != null)
					{
						abpci.Close();
						comm = Constants.CommTypes.NONE;
					}
					else
						ret = Constants.Messages.commAnyBusPciNotInitialized;
					break;

				case Constants.CommTypes.BECHOFF_PCI:
					if (bechoff != null)
					{
						bechoff.Close();
						comm = Constants.CommTypes.NONE;
					}
					else
						ret = Constants.Messages.commAnyBusPciNotInitialized;
					break;
				default:
					ret = Constants.Messages.commDeviceNotSelected;
					break;
			}

			return ret;

		}

		// Clear input buffer
		public void ClearInBuffer()
		{
			switch (comm)
			{

				case Constants.CommTypes.RS232:
					if (sp != null)
					{
						sp.DiscardInBuffer();
					}
					break;


			}

		}

		#endregion

		#region DATA TRANSFER

		/// <summary>
		/// Polls until count bytes arrive or rTimeout elapses. Once any byte is waiting it reads
		/// the rest of the count bytes with blocking ReadByte calls, each limited by the 25 ms port
		/// timeout set in Open. A gap longer than that between bytes throws TimeoutException and
		/// the loop keeps polling; the next pass goes on after the bytes already read.
		/// </summary>
		public Constants.LogMsg Read(ref byte[] data, int index, int count)
		{
			int i = 0;
			Constants.LogMsg ret = Constants.Messages.OK;
			TimeSpan ts;
			bool done = false;
			System.DateTime start = DateTime.Now;

			do
			{
				switch (comm)
				{
					case Constants.CommTypes.RS232:

						if (sp != null)
						{
							try
							{
								if (sp.BytesToRead > 0)
								{
									for (; i < count; i++)
									{
										data[i + index] = (byte)(sp.ReadByte());
									}

									done = true;
									ret = Constants.Messages.OK;

								}
								else
								{
									System.Threading.Thread.Sleep(10);
								}
							}

							catch (System.InvalidOperationException)
							{
								ret = Constants.Messages.commInvalidOp;
							}

							catch (System.TimeoutException)
							{
								ret = Constants.Messages.commTimeout;
							}

							catch (Exception)
							{
								ret = Constants.Messages.commUnknownException;
							}
						}
						else
						{
							ret = Constants.Messages.commRs232NotInitialized;
							done = true;
						}
						break;

					case Constants.CommTypes.UDP:
						if (udp != null)
						{
							// no implemenation at this point in time.

						}
						else
							ret = Constants.Messages.commUdpNotInitialized;
						break;

					default:
						ret = Constants.Messages.commDeviceNotSelected;
						done = true;
						break;
				}

				// The deadline is checked after every pass that has not read all count bytes, so
				// the call can run past rTimeout by one pass. A pass that throws leaves done false,
				// so the loop retries until the deadline and then reports commTimeout.
				ts = DateTime.Now - start;

				if (done == false && ts.TotalMilliseconds > rTimeout)
				{
					done = true;
					ret = Constants.Messages.commTimeout;
				}


			} while (done == false);

			return ret;
		}
		/// <summary>
		/// Read a message from bechoff or anybus interface.
		/// </summary>
		/// <param name="data">are to store the message read</param>
		/// <param name="rIndex">starting index of where to read the data from the shared memory</param>
		/// <param name="wIndex">starting index of where to write the data into data[]</param>
		/// <param name="count">number of bytes to read</param>
		/// <returns>success flag</returns>
		public Constants.LogMsg Read(ref byte[] data, int rIndex, int wIndex, int count)
		{
			Constants.LogMsg ret = Constants.Messages.OK;

			switch (comm)
			{

				case Constants.CommTypes.ANYBUS_PCI:
					if (abpci != null)
					{
						ret = abpci.Read(ref data, (ushort)count, (ushort)rIndex, (ushort)wIndex);
					}
					else
						ret = Constants.Messages.commAnyBusPciNotInitialized;
					break;

				case Constants.CommTypes.BECHOFF_PCI:
					if (bechoff != null)
					{
						bechoff.Read(ref data, (ushort)count, (ushort)rIndex, (ushort)wIndex);
					}
					else
						ret = Constants.Messages.commAnyBusPciNotInitialized;
					break;

				default:
					ret = Constants.Messages.commDeviceNotSelected;
					break;
			}
			return ret;
		}


		public Constants.LogMsg Write(byte[] data, int index, int count)
		{
			Constants.LogMsg ret = Constants.Messages.OK;

			switch (comm)
			{
				case Constants.CommTypes.RS232:
					if (sp != null)
					{
						try
						{
							// The index argument is not used for the serial port; bytes are always
							// sent from data[0].
							sp.Write(data, 0, count);
						}
						catch (System.ArgumentNullException)
						{
							ret = Constants.Messages.commNullArgument;
						}
						catch (System.TimeoutException)
						{
							ret = Constants.Messages.commTimeout;
						}
						catch (System.InvalidOperationException)
						{
							ret = Constants.Messages.commInvalidOp;
						}
						catch (System.ArgumentOutOfRangeException)
						{
							ret = Constants.Messages.commArgumentOutOfRange;
						}
						catch (System.ArgumentException)
						{
							ret = Constants.Messages.commArgumentException;
						}
					}
					else
						ret = Constants.Messages.commRs232NotInitialized;
					break;

				case Constants.CommTypes.UDP:
					if (udp != null)
					{
						// no implemenation at this point in time.

					}
					else
						ret = Constants.Messages.commUdpNotInitialized;
					break;

				case Constants.CommTypes.ANYBUS_PCI:
					// note for AnyBus PCI we just use the write index,
					// the data is always read from the beginning of the buffer.
					if (abpci != null)
						ret = abpci.Write(data, (ushort)count, (ushort)index);
					else
						ret = Constants.Messages.commAnyBusPciNotInitialized;
					break;

				case Constants.CommTypes.BECHOFF_PCI:
					if (bechoff != null)
						bechoff.Write(data, (ushort)count, (ushort)index);
					else
						ret = Constants.Messages.commAnyBusPciNotInitialized;
					break;

				default:
					ret = Constants.Messages.commDeviceNotSelected;
					break;
			}

			return ret;
		}

		/// <summary>
		/// index is not used. On RS232 data changes only when the one-byte read returns OK. The
		/// card types return OK without reading.
		/// </summary>
		public Constants.LogMsg ReadByte(ref byte data, int index)
		{
			Constants.LogMsg ret = Constants.Messages.OK;
			byte[] readBuffer = new byte[1];

			switch (comm)
			{
				case Constants.CommTypes.RS232:

					if (sp != null)
					{

						ret = Read(ref readBuffer, 0, 1);
						if (ret.Equals(Constants.Messages.OK))
							data = readBuffer[0];

					}
					else
						ret = Constants.Messages.commRs232NotInitialized;
					break;

				case Constants.CommTypes.UDP:
					if (udp != null)
					{
						// no implemenation at this point in time.
					}
					else
						ret = Constants.Messages.commUdpNotInitialized;
					break;

				case Constants.CommTypes.ANYBUS_PCI:
				case Constants.CommTypes.BECHOFF_PCI:
					break;
				default:
					ret = Constants.Messages.commDeviceNotSelected;
					break;
			}
			return ret;
		}

		#endregion

		public void SnoopOpen()
		{
		}

	}
}

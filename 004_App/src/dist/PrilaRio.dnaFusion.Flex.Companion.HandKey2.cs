/*
 * Drives a hand reader over a socket or serial port to enroll and return template bytes. The
 * extension methods dispatch on the concrete transport type and, like the reader library, use 1
 * for success. Enroll calls Connect, which opens the transport and attaches the reader, then polls
 * reader status until a template is read, a failure is reported or Cancel is called, disconnecting
 * in a finally block. Status and LED changes reach the event sink only when they differ from the
 * last values sent.
 */
using System;
using System.ComponentModel;
using System.Threading;
using RecogSys.RdrAccess;

namespace PrilaRio.dnaFusion.Flex.Companion.HandKey2
{
	public static class CRsiComHandleExtension
	{
		public static int Connect(this CRsiComHandle self, string ipAddress)
		{
			if (self is CRsiComWinsock)
			{
				// A serial transport ignores the address and only reports whether it is connected.
				return (self as CRsiComWinsock).Connect(ipAddress);
			}
			else if (self is CRsiComSerial)
			{
				return (self as CRsiComSerial).IsConnected();
			}
			// Other transports, including a null handle, return 0, which HandKey.Connect treats as
			// a failure.
			return 0;
		}

		public static int SetBaudRate(this CRsiComHandle self, uint rate)
		{
			if (self is CRsiComWinsock)
			{
				// network does not set a baudrate
				return 1;
			}
			else if (self is CRsiComSerial)
			{
				// A rate of 0 keeps the serial rate unchanged and counts as success.
				if (rate != 0)
				{
					return (self as CRsiComSerial).SetDataRate(rate);

				}
				return 1; // rate is 0 so nothing to do
			}

			return 0;
		}

		public static int Disconnect(this CRsiComHandle self)
		{
			if (self is CRsiComWinsock)
			{
				return (self as CRsiComWinsock).Disconnect();
			}
			if (self is CRsiComSerial)
			{
				return (self as CRsiComSerial).Close();
			}
			return 0;
		}
	}

	public class HandKey : IDisposable
	{
		private readonly CRsiNetwork _network = new CRsiNetwork();
		private readonly CRsiComHandle _communication;
		private readonly CRsiHandReader _handReader = new CRsiHandReader();
		private readonly object _sync = new object();
		/// <summary>
		/// Cancel may run while Enroll polls, so every access goes through _sync. Nothing here
		/// clears the flag, so after a cancel each later Enroll on this instance returns empty at
		/// its first poll.
		/// </summary>
		private bool _isCancelling = false;

		public HandKey()
		{
			// Busy starts true and Connect sets it again; the polling loop in Enroll only runs
			// while Busy is true.
			Busy = true;
			TemplateVector = new byte[0];
		}

		public HandKey(string ipAddress) : this()
		{
			_communication = new CRsiComWinsock();
			// connect via network
			IpAddress = ipAddress;
		}

		public HandKey(uint comPort, uint baudRate) : this()
		{
			// connect via serial
			_communication = new CRsiComSerial(comPort);
			BaudRate = baudRate;
		}

		public void Dispose()
		{
			if(_network != null)
			{
				// The transport is detached from the network before disposal; with the
				// parameterless constructor _communication is null.
				_network.SetCom(null);
				_network.Dispose();
			}
			if(_communication != null)
			{
				_communication.Dispose();
			}
		}

		public string IpAddress { get; private set; }
		public uint BaudRate { get; private set; }
		public bool IsCancelling
		{
			get { lock (_sync) { return _isCancelling; } }
		}

		public void Cancel()
		{
			lock (_sync)
			{
				_isCancelling = true;
			}
		}

		#region "States"
		public bool Connected { get; private set; }
		public bool Busy { get; private set; }
		public bool Failed { get; private set; }
		public string Status { get; private set; }
		// verify
		public int TemplateScore { get; private set; }
		public byte[] TemplateVector { get; private set; }
		// LEDs
		public bool Led1 { get; private set; }
		public bool Led2 { get; private set; }
		public bool Led3 { get; private set; }
		public bool Led4 { get; private set; }
		#endregion

		#region "Connectivity"
		public bool Connect(IHandkey2EventSink eventSink)
		{
			var status = new RSI_STATUS();

			Status = "Attempting to connect";
			Busy = true;
			Connected = false;
			UpdateStatus(eventSink, Connected, Busy, Failed, Status);
			var rc = _communication.Connect(IpAddress);
			// On a failed connect or baud-rate change Failed is set and Busy cleared, and one
			// status event is sent below.
			if (rc == 1)
			{
				if(_communication.SetBaudRate(BaudRate) == 1)
				{
					_handReader.SetAddress(0);
					_network.Attach(_handReader);
					_network.SetCom(_communication);
					// Connected is reported as true whatever this status query returns.
					rc = _handReader.CmdGetStatus(status);
					Status = "Connected";
					Connected = true;
					UpdateStatus(eventSink, Connected, Busy, Failed, Status);
					return true;
				}
				else
				{
					Failed = true;
					Busy = false;
					Status = "Failed to set the baud rate.";
				}
			}
			else
			{
				Failed = true;
				Busy = false;
				Status = "Failed to connect";
			}
			UpdateStatus(eventSink, Connected, Busy, Failed, Status);
			return false;
		}

		public void Disconnect()
		{
			// No status event is sent here; Disconnected only appears in the Status property.
			_communication.Disconnect();
			_network.Detach(_handReader);
			Status = "Disconnected";
		}
		#endregion

		/// <summary>
		/// Returns template bytes on success and an empty array on failure, cancellation or a
		/// failed status poll; once Connect succeeds, the finally block disconnects on every path.
		/// </summary>
		public byte[] Enroll(IHandkey2EventSink eventSink)
		{
			if (!Connect(eventSink))
			{
				return new byte[0];
			}

			try
			{

				if (!Connected)
				{
					Status = "Unable to connected to HandKey";
					UpdateStatus(eventSink, Connected, Busy, Failed, Status);
					return new byte[0];
				}
				// indicate the process
				// start

				var status = new RSI_STATUS();
				Failed = false;
				TemplateScore = 0;
				TemplateVector = new byte[0];
				var template = new RSI_LAST_TEMPLATE();
				var rc = _handReader.CmdGetStatus();
				if (1 != rc)
				{
					return new byte[0];
				}
				rc = _handReader.CmdEnrollUser(RSI_PROMPT.RSI_PROMPT_PICK_UP, status);
				Status = "Please follow the instructions on the HandKey.";
				UpdateStatus(eventSink, Connected, Busy, Failed, Status);
				_handReader.CmdBeep(2, 3);
				// Each pass sleeps 350 ms before polling, so a reader busy for 2 seconds is polled
				// about 6 times (6 × 350 = 2100 ms). A poll not returning 1 ends the loop.
				while (rc == 1 && Busy && !Failed)
				{
					Thread.Sleep(350);
					// Check whether the cancel is requested
					if (IsCancelling)
					{
						return new byte[0];
					}
					if (rc == 1 && Busy && !Failed)
					{
						rc = _handReader.CmdGetStatus(status);

						if (rc == 1)
						{
							UpdateLedStatus(eventSink, status);
							// When the reader reports neither busy nor failed, the template is
							// read next.
							Busy = (0 != status.cmd_bsy);
							Failed = (0 != status.failed_cmd);
						}
						if (!Busy && !Failed)
						{
							rc = _handReader.CmdGetTemplate(template);
							if (rc == 1)
							{
								TemplateScore = template.score;
								TemplateVector = template.pTemplateVector.Get();
								Status = "Enrolled successfully";
								return TemplateVector;
							}
							Failed = true;
						}
					}
					if (Failed)
					{
						// This and the success text are stored in Status only, never sent to the
						// event sink.
						Status = "Enrollment failed.";
					}
				}
				return new byte[0];
			}
			finally
			{
				Disconnect();
			}
		}

		private string oldStatus = null;
		private bool oldConnected = false;
		private bool oldBusy = false;
		private bool oldFailed = false;
		private void UpdateStatus(IHandkey2EventSink eventSink,
			bool connected, bool busy, bool failed, string status)
		{
			// cache the values to emit events only on changed states
			if (connected == oldConnected && busy == oldBusy && failed == oldFailed && status == oldStatus)
			{
				// Nothing changed; the first call always passes because oldStatus starts null.
				return;
			}
			eventSink.OnStatus(connected, busy, failed, status);
			oldConnected = connected;
			oldBusy = busy;
			oldFailed = failed;
			oldStatus = status;
		}

		private void UpdateLedStatus(IHandkey2EventSink eventSink, RSI_STATUS status)
		{
			// cache the values to emit events only on changed states
			if (Led1 == (status.led1 == 0) && Led2 == (status.led2 == 0)
				&& Led3 == (status.led3 == 0) && Led4 == (status.led4 == 0))
			{
				return;
			}
			// A raw 0 maps to true, for example led1 = 0 gives Led1 = true; the event fires only
			// when one of these flags changes.
			Led1 = (status.led1 == 0);
			Led2 = (status.led2 == 0);
			Led3 = (status.led3 == 0);
			Led4 = (status.led4 == 0);
			eventSink.OnLedStatus(Led1, Led2, Led3, Led4);
		}
	}

	/// <summary>
	/// Event args run a worker has completed.
	/// </summary>
	public class OnCompletedEventArgs : AsyncCompletedEventArgs
	{
		private byte[] m_Result;
		public byte[] Result
		{
			get
			{
				// Throws if the operation failed or was cancelled, as AsyncCompletedEventArgs
				// does, instead of returning m_Result.
				RaiseExceptionIfNecessary();
				return m_Result;
			}
		}
		internal OnCompletedEventArgs(byte[] result, Exception exception, bool cancelled, object userToken) :
			base(exception, cancelled, userToken)
		{
			m_Result = result;
		}
	}
}

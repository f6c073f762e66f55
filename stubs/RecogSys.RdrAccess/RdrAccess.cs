// Stand-in for RecogSys.RdrAccess (HandKey II reader SDK): a plain stand-in. Commands answer 1 (success) as the
// SDK does; a connection needs an address (network) or a port (serial). An enrollment runs through the reader's
// states: busy with the LEDs lit one after the other for a few status polls, then done with a template.
using System;
using System.Text;

namespace RecogSys.RdrAccess
{
    public enum RSI_PROMPT
    {
        RSI_PROMPT_PLACE_HAND,
        RSI_PROMPT_PICK_UP,
        RSI_PROMPT_AGAIN
    }

    public class RSI_STATUS
    {
        public int cmd_bsy;
        public int failed_cmd;
        public int led1;
        public int led2;
        public int led3;
        public int led4;
    }

    public class RSI_TEMPLATE_VECTOR
    {
        private byte[] _data = new byte[0];

        public byte[] Get()
        {
            return (byte[])_data.Clone();
        }

        public void Set(byte[] data)
        {
            _data = data ?? new byte[0];
        }
    }

    public class RSI_LAST_TEMPLATE
    {
        public int score;
        public RSI_TEMPLATE_VECTOR pTemplateVector = new RSI_TEMPLATE_VECTOR();
    }

    public abstract class CRsiComHandle : IDisposable
    {
        public bool Open { get; protected set; }

        public virtual void Dispose()
        {
            Open = false;
        }
    }

    public class CRsiComWinsock : CRsiComHandle
    {
        public string Address { get; private set; }

        public int Connect(string address)
        {
            Address = address;
            Open = !string.IsNullOrEmpty(address);
            return Open ? 1 : 0;
        }

        public int Disconnect()
        {
            Open = false;
            return 1;
        }
    }

    public class CRsiComSerial : CRsiComHandle
    {
        public CRsiComSerial(uint port)
        {
            Port = port;
            Open = port > 0;
        }

        public uint Port { get; private set; }
        public uint DataRate { get; private set; }

        public int IsConnected()
        {
            return Open ? 1 : 0;
        }

        public int SetDataRate(uint rate)
        {
            DataRate = rate;
            return Open ? 1 : 0;
        }

        public int Close()
        {
            Open = false;
            return 1;
        }
    }

    public class CRsiHandReader
    {
        private const int EnrollPolls = 4;
        private int _enrollStep = -1;

        public int Address { get; private set; }
        internal CRsiNetwork Network { get; set; }

        private bool Online
        {
            get { return Network != null && Network.Com != null && Network.Com.Open; }
        }

        public int SetAddress(int address)
        {
            Address = address;
            return 1;
        }

        public int CmdGetStatus()
        {
            return Online ? 1 : 0;
        }

        public int CmdGetStatus(RSI_STATUS status)
        {
            if (!Online)
            {
                return 0;
            }
            status.failed_cmd = 0;
            if (_enrollStep >= 0 && _enrollStep < EnrollPolls)
            {
                _enrollStep++;
                status.cmd_bsy = _enrollStep < EnrollPolls ? 1 : 0;
                // LEDs are lit by 0: one more goes out with every pass of the hand
                status.led1 = _enrollStep > 0 ? 0 : 1;
                status.led2 = _enrollStep > 1 ? 0 : 1;
                status.led3 = _enrollStep > 2 ? 0 : 1;
                status.led4 = _enrollStep > 3 ? 0 : 1;
            }
            else
            {
                status.cmd_bsy = 0;
            }
            return 1;
        }

        public int CmdEnrollUser(RSI_PROMPT prompt, RSI_STATUS status)
        {
            if (!Online)
            {
                return 0;
            }
            _enrollStep = 0;
            status.cmd_bsy = 1;
            status.failed_cmd = 0;
            return 1;
        }

        public int CmdBeep(int count, int duration)
        {
            return Online ? 1 : 0;
        }

        public int CmdGetTemplate(RSI_LAST_TEMPLATE template)
        {
            if (!Online || _enrollStep < EnrollPolls)
            {
                return 0;
            }
            // the hand geometry template of the reader: 9 bytes
            template.score = 0;
            template.pTemplateVector.Set(Encoding.ASCII.GetBytes("HANDKEY2!"));
            return 1;
        }
    }

    public class CRsiNetwork : IDisposable
    {
        internal CRsiComHandle Com { get; private set; }

        public int Attach(CRsiHandReader reader)
        {
            reader.Network = this;
            return 1;
        }

        public int Detach(CRsiHandReader reader)
        {
            reader.Network = null;
            return 1;
        }

        public int SetCom(CRsiComHandle com)
        {
            Com = com;
            return 1;
        }

        public void Dispose()
        {
            Com = null;
        }
    }
}

/*
 * Holds one relay output read from an XML node. Open, Close and both pulse calls go through the
 * parent adapter's SetOutput with true or false, so Parse, which stores that adapter, must run
 * first.
 */
using Ocularis;
using ZaldaliaLogger;
using System;
using System.Threading;
using System.Xml;

namespace NetDVMSAdapter
{
    public class NetDVMSRelay : IRelay
    {
        private LoggerWrapper Logger = LoggerWrapper.GetInstance("NetDVMSAdapter", false);

        private string m_strGUID;
        private string m_strDisplayName;
        internal string m_strEngineHost;
        private NetDVMSAdapterImpl m_parentAdapter;

        public bool Parse(XmlNode relayNode, NetDVMSAdapterImpl adapter, string engineHost)
        {
            m_parentAdapter = adapter;
            m_strEngineHost = engineHost;
            try
            {
                m_strDisplayName = relayNode.InnerText;
                // A missing guid attribute throws here and is caught below, so Parse returns
                // false. The ID is upper-cased, so "ab-1" is stored as "AB-1".
                m_strGUID = relayNode.Attributes["guid"].Value.ToUpper();
                return true;
            }
            catch (Exception x)
            {
                Logger.WriteLine(x);
                return false;
            }
        }

        public string GetID()
        {
            return m_strGUID;
        }

        public string GetDisplayName()
        {
            return m_strDisplayName;
        }

        public void Open()
        {
            m_parentAdapter.SetOutput(this, true);
        }

        public void Close()
        {
            m_parentAdapter.SetOutput(this, false);
        }

        public void Pulse()
        {
            Pulse(TimeSpan.FromSeconds(1));
        }

        public void Pulse(TimeSpan ts)
        {
            Open();
            Timer closeTimer = null;
            // A period of -1 ms makes the timer fire once, after ts. The callback closes the relay
            // and then disposes its own timer, which it reaches through the captured local that is
            // declared as null first.
            closeTimer = new Timer(delegate
            {
                Close();
                closeTimer.Dispose();
            }, null, ts, TimeSpan.FromMilliseconds(-1));
        }
    }
}

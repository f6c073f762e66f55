/*
 * Represents one alert of a camera on a NetDVMS server. The camera builds each instance either
 * from an event XML node through Parse or directly through SetValues, and both paths record the
 * adapter that later carries Trigger and history requests. GetHistory posts an
 * AlertsGetAroundWithSpan SOAP request through that adapter and reads occurrence times from the
 * reply. FireAlert raises OnAlertReceived and, when SetStatusMask has linked the alert to a
 * camera, also pushes the linked status to that camera.
 */
using Ocularis;
using ZaldaliaLogger;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

namespace NetDVMSAdapter
{
    public class NetDVMSAlert : IAlert, IOutputAlert
    {
        private LoggerWrapper Logger = LoggerWrapper.GetInstance("NetDVMSAdapter", false);

        /// <summary>
        /// Links the alert to a camera status, so that FireAlert also forwards that status to the
        /// camera. Alerts that never get this call only raise OnAlertReceived.
        /// </summary>
        internal void SetStatusMask(NetDVMSCamera camera, CAMERA_STATUS status)
        {
            m_parentCamera = camera;
            m_camerastatus = status;
        }

        public bool SetHasHistory { set { this.m_bHasHistory = value; } }
        public bool SetFires { set { m_bFires = value; } }
        public AlertCategory Category { get { return m_category; } set { this.m_category = value; } }

        public string DisplayName { set { this.m_strDisplayName = value; } }
        public string Guid { set { this.m_strGUID = value; } }

        private string m_strGUID;
        private string m_strDisplayName;
        internal string m_strTriggerHost;
        /// <summary>
        /// Defaults to true, so an alert built without Parse or SetValues reports as realtime.
        /// </summary>
        private bool m_bFires = true;
        private bool m_bHasHistory;
        private bool m_bManual;
        private NetDVMSAdapterImpl m_parentAdapter;
        private NetDVMSCamera m_parentCamera;
        private CAMERA_STATUS m_camerastatus;
        private AlertCategory m_category;

        /// <summary>
        /// Reads the type and guid attributes and the node text. A missing attribute throws
        /// NullReferenceException, which is logged and turns into false; fields set before the
        /// failure stay set.
        /// </summary>
        public bool Parse(XmlNode alertNode, NetDVMSAdapterImpl adapter)
        {
            m_parentAdapter = adapter;
            try
            {
                // The match is exact and case-sensitive. "Manual" also falls into the else branch
                // below, so a manual alert gets history and fires too.
                if (alertNode.Attributes["type"].Value.CompareTo("Manual") == 0)
                {
                    m_bManual = true;
                }
                if (alertNode.Attributes["type"].Value.CompareTo("Output") == 0)
                {
                    m_bHasHistory = true;
                    m_bFires = false;

                }
                else
                {
                    m_bHasHistory = true;
                    m_bFires = true;
                }
                m_strDisplayName = alertNode.InnerText;
                // Stored upper-case; GetHistory lowercases it again for the request.
                m_strGUID = alertNode.Attributes["guid"].Value.ToUpper();
                return true;
            }
            catch (Exception x)
            {
                Logger.WriteLine(x);
                return false;
            }
        }

        /// <summary>
        /// Sets all identifying fields at once. Unlike Parse, it never sets m_bManual, so alerts
        /// built this way are not manual.
        /// </summary>
        public void SetValues(string id, string displayName, bool bFires, bool bHasHistory, NetDVMSAdapterImpl adapter)
        {
            m_bFires = bFires;
            m_bHasHistory = bHasHistory;
            m_parentAdapter = adapter;
            m_strGUID = id;
            m_strDisplayName = displayName;
        }


        public event AlertReceived OnAlertReceived;

        public bool IsRealtime()
        {
            return m_bFires;
        }

        public string GetID()
        {
            return m_strGUID;
        }

        public string GetDisplayName()
        {
            return m_strDisplayName;
        }

        public bool HasHistory()
        {
            return m_bHasHistory;
        }


        public bool IsManual()
        {
            return m_bManual;
        }

        public void Trigger()
        {
            // Needs an adapter set by Parse or SetValues beforehand; otherwise m_parentAdapter is
            // null.
            m_parentAdapter.ExecuteTrigger(this);
        }

        /// <summary>
        /// dtStop only chooses the search direction. dtStart is sent as the center time, and the
        /// window width is fixed in the request body.
        /// </summary>
        public IEnumerable<DateTime> GetHistory(DateTime dtStart, DateTime dtStop, int iMaxEvents)
        {
            int niMaxEventsBefore;
            int niMaxEventsAfter;

            // Example: start 12:00, stop 11:00 and iMaxEvents 5 give maxCountBefore 5 and
            // maxCountAfter 0. Any stop at or after start gives 0 and 5.
            if (dtStop < dtStart)
            {
                niMaxEventsBefore = iMaxEvents;
                niMaxEventsAfter = 0;
            }
            else
            {
                niMaxEventsBefore = 0;
                niMaxEventsAfter = iMaxEvents;
            }

            StringBuilder sb = new StringBuilder();
            sb.Append("<alertIds>");
            sb.Append("<guid>" + m_strGUID.ToLower() + "</guid>");
            sb.Append("</alertIds>");
            // The "o" round-trip format keeps the DateTime kind and fractional seconds.
            sb.Append("<centerTime>" + dtStart.ToString("o") + "</centerTime>");
            sb.Append("<maxTimeBefore>");
            sb.Append("<MicroSeconds>864000000000</MicroSeconds>");
            sb.Append("</maxTimeBefore>");
            sb.Append("<maxCountBefore>" + niMaxEventsBefore.ToString() + "</maxCountBefore>");
            sb.Append("<maxTimeAfter>");
            sb.Append("<MicroSeconds>864000000000</MicroSeconds>");
            sb.Append("</maxTimeAfter>");
            sb.Append("<maxCountAfter>" + niMaxEventsAfter.ToString() + "</maxCountAfter>");

            // Errors from the post, from LoadXml or from DateTime.Parse are not caught here and
            // reach the caller.
            string strAns = m_parentAdapter.PostSoapRequest("AlertsGetAroundWithSpan", sb.ToString(), TimeSpan.FromSeconds(10));
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(strAns);
            XmlNamespaceManager xmlMgr = m_parentAdapter.GetNamespaceManager();

            List<DateTime> lDate = new List<DateTime>();
            // The adapter's namespace manager must define the soap and server prefixes used in
            // this path. When no node matches, an empty list is returned.
            foreach (XmlNode node in doc.SelectNodes("//soap:Envelope/soap:Body/server:AlertsGetAroundWithSpanResponse/server:AlertsGetAroundWithSpanResult/server:AlertOccurrence/server:Time", xmlMgr))
            {
                lDate.Add(DateTime.Parse(node.InnerText));
            }
            return lDate;
        }


        public AlertCategory GetAlertCategory()
        {
            return this.m_category;
        }

        /// <summary>
        /// The event is raised before the camera status is forwarded, so handlers see the alert
        /// before the status change.
        /// </summary>
        internal void FireAlert()
        {
            if (OnAlertReceived != null)
            {
                OnAlertReceived(this);
            }
            if (m_parentCamera != null)
            {
                m_parentCamera.FireStatusMessage(m_camerastatus);
            }
        }

        public string GetTimelineUrl()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// True only when the category still has its default value and the alert was parsed as
        /// Manual. The camera uses this to fill its output alert list.
        /// </summary>
        public bool IsOutput
        {
            get
            {
                if (GetAlertCategory() == default(AlertCategory))
                    if (IsManual())
                        return true;

                return false;
            }
        }
    }
}

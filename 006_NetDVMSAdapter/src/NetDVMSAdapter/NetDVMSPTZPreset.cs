/*
 * Holds one PTZ preset read from an XML node. Parse stores the owning camera and the display name,
 * and Select passes the preset back to that camera's SelectPTZPreset, so Parse must run before
 * Select.
 */
using Ocularis;
using ZaldaliaLogger;
using System;
using System.Xml;

namespace NetDVMSAdapter
{
    public class NetDVMSPTZPreset : IPTZPreset
    {
        private LoggerWrapper Logger = LoggerWrapper.GetInstance("NetDVMSAdapter", false);

        internal string m_strGUID;
        private string m_strDisplayName;
        private NetDVMSCamera m_parentCamera;

        public bool Parse(XmlNode presetNode, NetDVMSCamera camera)
        {
            m_parentCamera = camera;
            try
            {
                XmlAttribute nameAttribute = presetNode.Attributes["name"];
                // A name attribute wins over the node's text: <preset name="Gate">x</preset> gives
                // "Gate", and <preset>Gate</preset> also gives "Gate".
                m_strDisplayName = nameAttribute != null ? nameAttribute.Value : presetNode.InnerText;
                return !string.IsNullOrEmpty(m_strDisplayName);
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

        public void Select()
        {
            m_parentCamera.SelectPTZPreset(this);
        }
    }
}

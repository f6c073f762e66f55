using System.Collections.Generic;

namespace Ocularis
{
    /// <summary>A layout (view): named viewports placed on the screen, each with a content.</summary>
    public abstract class Layout
    {
        protected Dictionary<string, ViewPort> m_viewports = new Dictionary<string, ViewPort>();
        protected string m_strDisplayName;
        protected string m_strGuid;

        public string Label
        {
            get { return GetDisplayName(); }
            set
            {
                m_strDisplayName = value;
                SetDisplayNameImpl();
            }
        }

        public string GetID()
        {
            return m_strGuid;
        }

        public string GetDisplayName()
        {
            return m_strDisplayName;
        }

        public IEnumerable<ViewPort> Viewports()
        {
            return m_viewports.Values;
        }

        /// <summary>Stores the name set through Label.</summary>
        public abstract void SetDisplayNameImpl();

        public abstract void Activate();

        public abstract IEnumerable<ICamera> Cameras();

        /// <summary>The layout as the "augamovie" text the video renderer reads.</summary>
        public abstract string GetAugaString();

        public override string ToString()
        {
            return GetDisplayName();
        }
    }
}

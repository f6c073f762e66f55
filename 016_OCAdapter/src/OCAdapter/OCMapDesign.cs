/*
 * Wraps a map layout as a map design. The design text comes from a preloaded dictionary keyed by
 * map layout ID, or from the server when no dictionary is given. Pin link text is then appended
 * for each pin of every shortcut in the layout's user group that belongs to every map or to this
 * map.
 */
using Ocularis;
using OCAdapter.OCService;
using System.Collections.Generic;
using System.Text;

namespace OCAdapter
{
    internal class OCMapDesign:IMapDesign
    {
        private string _name;
        private string _layout;
        private string _id;
        private int    _parentGroup;

        private MapLayoutInfo _mi;
        
        /// <summary>
        /// When designs is non-null it must contain mi.MapLayoutID, or the indexer throws
        /// KeyNotFoundException. A missing user group ID is stored as -1.
        /// </summary>
        private void Instantiate(MapLayoutInfo mi, Dictionary<int, MapDesign> designs, OCGroupShortcutCache shortCuts)
        {
            _mi = mi;
            _name = mi.MapLayoutName;
            _id = mi.MapLayoutID.ToString();
            _layout = designs != null ? designs[mi.MapLayoutID].Design : OCAdapter._server.GetDynamicMapLayoutByMapLayoutID(mi.MapLayoutID);
            _parentGroup = mi.MapLayoutUserGroupID ?? -1;

            // Find the shortcuts
            MapShortcutInfo[] shct = shortCuts.GetGroupShortCuts(_parentGroup);
            int yOffset = 10;
            foreach (MapShortcutInfo sh in shct)
            {
                // A shortcut whose parent layout ID is -1 is added to every map; otherwise it is
                // added only to the map it names.
                if(sh.MapShortcutParentMapLayoutID == -1 || sh.MapShortcutParentMapLayoutID == mi.MapLayoutID)
                {
                    foreach (MapPinInfo pin in sh.MapPins)
                    {
                        _layout += MakePin(yOffset, pin);
                        yOffset += 30;
                    }
                }
            }
        }
        public OCMapDesign(MapLayoutInfo mi, Dictionary<int,MapDesign> designs, OCGroupShortcutCache shortCuts)
        {
            Instantiate(mi,designs,shortCuts);
        }
        public OCMapDesign(MapLayoutInfo mi, OCGroupShortcutCache shortCuts)
        {
            Instantiate(mi,null, shortCuts);
        }

        /// <summary>
        /// Builds a three-line link entry. For example, pin "Gate" at 1,2,3 that targets layout 7
        /// gives an arg line of 1,2,3, "7", "Gate". The pin name is inserted as is, inside quotes.
        /// </summary>
        private string MakePin(int yOffset, MapPinInfo pin)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("staticmaplink: \"" + pin.MapPinName + "\"");
            sb.AppendLine("a: move_map");
            sb.AppendFormat("arg: {0},{1},{2}, \"{3}\", \"{4}\"\r\n", pin.MapPinX, pin.MapPinY, pin.MapPinZ, pin.MapPinMapLayoutID, pin.MapPinName);
            yOffset += 30;
            return sb.ToString();
        }

        #region IMapDesign Members

        public string Name
        {
            get
            {
                return _name;
            }
        }

        public string GetName()
        {
            return _name;
        }

        public string GetLayout()
        {
            return _layout;
        }

        public string GetID()
        {
            return _id;
        }

        public int GetUserGroupID()
        {
            return _parentGroup;
        }

        #endregion

        internal int GetParentGroupID()
        {
            return _parentGroup;
        }

        internal MapLayoutInfo GetMapLayoutInfo()
        {
            return _mi;
        }

        #region IMapDesign Members


        /// <summary>
        /// Reads the name live from the layout info, while Name and GetName return the copy taken
        /// at construction.
        /// </summary>
        public string Label
        {
            get { return _mi.MapLayoutName; }
        }

        #endregion
    }
}

/*
 * Describes an icon asset by number. Its ID is the asset type name plus the number, e.g.
 * "iconpath:7", and its URL points at Icon7.png under OcularisService/Icons on the adapter's host,
 * over plain HTTP.
 */
using System;

namespace OCAdapter
{
    public class OCIconAsset : Ocularis.IAsset
    {
        public OCIconAsset(OCAdapter adapter, int id)
        {
            _adapter = adapter;
            _id = id;
        }

        public string GetID()
        {
            return AssetType + ":" + _id.ToString();
        }

        public Ocularis.AssetTypes AssetType
        {
            get
            {
                return Ocularis.AssetTypes.iconpath;
            }
        }

        public String AssetUrl
        {
            get
            {
                return "http://" + _adapter.Host + "/OcularisService/Icons/Icon" + _id + ".png";
            }
        }

        internal int _id;
        internal OCAdapter _adapter;
    }
}

/*
 * Exposes a map record as an asset. The ID joins the asset type name with the map's ID, e.g.
 * "mappath:12", and the URL is the record's thumbnail file value, returned unchanged.
 */
namespace OCAdapter
{
    public class OCMapAsset : Ocularis.IAsset
    {
        public OCMapAsset(OCAdapter adapter, global::OCAdapter.OCService.MapInfo info)
        {
            _adapter = adapter;
            _mapinfo = info;
        }

        public string GetID()
        {
            return AssetType + ":" + _mapinfo.MapID.ToString();
        }

        public Ocularis.AssetTypes AssetType
        {
            get
            {
                return Ocularis.AssetTypes.mappath;
            }
        }

        public string AssetUrl
        {
            get
            {
                return _mapinfo.MapThumbFile; 
            }
        }

        private global::OCAdapter.OCService.MapInfo _mapinfo;
        private OCAdapter _adapter;
    }
}

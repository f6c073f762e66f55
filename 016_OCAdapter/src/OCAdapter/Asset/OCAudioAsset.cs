using Ocularis;
using OCAdapter.OCService;

namespace OCAdapter
{
    public class OCAudioAsset : IAsset
    {
        AssetInfo _info;
        OCAdapter _adapter;

        public OCAudioAsset(OCAdapter adapter, AssetInfo info)
        {
            _adapter = adapter;
            _info = info;
        }

        public string GetID()
        {
            return _info.AssetID.ToString();
        }

        public AssetTypes AssetType
        {
            get { return AssetTypes.Audio; }
        }

        public string AssetUrl
        {
            get { return "http://" + _adapter.Host + "/OcularisService/Assets/" + AssetType.ToString() + "/" + _info.AssetName; }
        }
    }
}

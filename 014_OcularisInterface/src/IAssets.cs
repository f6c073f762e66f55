using System.Collections.Generic;
using Ocularis;

namespace Ocularis
{
	/// <summary> Defines large data type (audio or map).</summary>
    public enum AssetTypes
    {
		/// <summary>
		/// Values start at 1, so default(AssetTypes) is 0 and matches no name. mappath and iconpath
		/// are aliases of Map and Icon, not extra types.
		/// </summary>
		Audio = 1,
        Map = 2,
		Icon = 3,

        // Names used by callers built against another version of the Ocularis SDK
        mappath = Map,
        iconpath = Icon
	}

    public interface IAsset {

		string GetID();
		
		/// <summary>
        /// Determines the type of the asset
        /// </summary>
        /// <returns>The type of the asset</returns>
        AssetTypes AssetType { get; }
		
		/// <summary>
        /// Determines the url of the asset
        /// </summary>
        /// <returns>The url of the asset</returns>
        string AssetUrl { get;  }
		
	}

	public interface IAssets {
			
		/// <summary>
        /// Returns the list of assets
        /// </summary>
        /// <returns>The assets list</returns>
		IList<IAsset> GetAssets();

		/// <summary>
        /// Returns the list of asset by ID
        /// </summary>
        /// <returns>The assets found</returns>
        IAsset GetAssetByID(string id);
		
	}
}

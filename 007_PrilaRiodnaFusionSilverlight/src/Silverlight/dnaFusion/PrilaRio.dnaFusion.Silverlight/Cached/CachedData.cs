/*
 * Keeps a set of lookup lists fetched from remote Flex services, such as DVR servers, entity
 * names, card modes, card formats, trigger codes, macros, companies, badge templates and master
 * groups. The constructor adds one entry per list to the inherited LoadCache collection. Each
 * entry pairs a predicate with an async loader. The predicate checks the caller's right to invoke
 * the matching service method and whether the list is missing or a refresh was asked for. Each
 * property getter reads through the inherited Load helper, and each setter stores the list and
 * passes it to the inherited Save helper. Loaders turn null results and exceptions into empty
 * lists, and Reset clears the lists back to null.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FlexAPI;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Flex.V1.Badging;
using PrilaRio.dnaFusion.Flex.V1.Cameras;

namespace PrilaRio.dnaFusion.Silverlight
{
	/// <summary>
	/// Concrete cache built on ACachedData. The base class supplies LoadCache, Load, Save,
	/// CanInvokeAny and DefaultExpiration, which this class combines into one property and one
	/// loader per list.
	/// </summary>
	public class CachedData : ACachedData
	{
		/// <summary>
		/// Backing fields hold the last list assigned through each property. The CanLoad predicates
		/// read the properties rather than these fields, so a list that Load returns counts as
		/// present even when the field itself is still null.
		/// </summary>
		private List<DNADVRServer> _DVRServer;
		private List<string> _LocationEntities;
		private List<string> _DepartmentEntities;
		private List<string> _TitleEntities;
		private List<string> _SiteEntities;
		private List<DNACardMode> _CardModes;
		private List<DNAAssaCardFormat> _ASSACredentialFormats;
		private List<TypeRecord> _TriggerCodes;
		private List<TypeRecord> _KeyCardHostBasedMacros;
		private List<TypeStringRecord> _SchindlerMasterGroups;
		private List<DNAExtendedCardFormat> _ExtendedCardFormats;
		private List<DNACompanyInfo> _Companies;

		public CachedData()
		{
			// Each CanLoad predicate is true only when CanInvokeAny accepts the named service
			// method and either refresh is true or the property yields null. For example, with
			// refresh false and DVRServer already holding a list, the predicate is false and
			// LoadDVRServers is skipped. With refresh true it runs again.
			LoadCache.Add(new LoadCacheData { CanLoad = refresh => CanInvokeAny(new[] { "FlexV1_Camera.FindServers" }) && (refresh || DVRServer == null), Load = LoadDVRServers, });
			LoadCache.Add(new LoadCacheData { CanLoad = refresh => CanInvokeAny(new[] { "FlexV1.RetrieveLocationEntities" }) && (refresh || LocationEntities == null), Load = LoadLocationEntities, });
			LoadCache.Add(new LoadCacheData { CanLoad = refresh => CanInvokeAny(new[] { "FlexV1.RetrieveDepartmentEntities" }) && (refresh || DepartmentEntities == null), Load = LoadDepartmentEntities, });
			LoadCache.Add(new LoadCacheData { CanLoad = refresh => CanInvokeAny(new[] { "FlexV1.RetrieveTitleEntities" }) && (refresh || TitleEntities == null), Load = LoadTitleEntities, });
			LoadCache.Add(new LoadCacheData { CanLoad = refresh => CanInvokeAny(new[] { "FlexV1.RetrieveSiteEntities" }) && (refresh || SiteEntities == null), Load = LoadSiteEntities, });
			LoadCache.Add(new LoadCacheData { CanLoad = refresh => CanInvokeAny(new[] { "FlexV1.RetrieveCompanies" }) && (refresh || Companies == null), Load = LoadCompanies, });
			LoadCache.Add(new LoadCacheData { CanLoad = refresh => CanInvokeAny(new[] { "FlexV1.RetrieveCardModes" }) && (refresh || CardModes == null), Load = LoadCardModes, });
			LoadCache.Add(new LoadCacheData { CanLoad = refresh => CanInvokeAny(new[] { "FlexV1_Hardware.FindAssaCardFormats" }) && (refresh || ASSACredentialFormats == null), Load = LoadASSACredentialFormats, });
			LoadCache.Add(new LoadCacheData { CanLoad = refresh => CanInvokeAny(new[] { "FlexV1.RetrieveTriggerCodes" }) && (refresh || TriggerCodes == null), Load = LoadTriggerCodes, });
			LoadCache.Add(new LoadCacheData { CanLoad = refresh => CanInvokeAny(new[] { "FlexV1.RetrieveHostBasedMacros" }) && (refresh || KeyCardHostBasedMacros == null), Load = LoadKeyCardHostBasedMacros, });
			// AvailableTemplates follows the same predicate shape. Its loader, however, writes the
			// backing field directly instead of going through the property setter.
			LoadCache.Add(new LoadCacheData { CanLoad = refresh => CanInvokeAny(new[] { "FlexV1_Badging.AvailableTemplates" }) && (refresh || AvailableTemplates == null), Load = LoadAvailableTemplates, });
			LoadCache.Add(new LoadCacheData { CanLoad = refresh => CanInvokeAny(new[] { "FlexV1_Hardware.FindSchindlerMasterGroups" }) && (refresh || SchindlerMasterGroups == null), Load = LoadSchindlerMasterGroups, });
			LoadCache.Add(new LoadCacheData { CanLoad = refresh => CanInvokeAny(new[] { "FlexV1_Hardware.FindExtendedCardFormats" }) && (refresh || ExtendedCardFormats == null), Load = LoadExtendedCardFormats, });
		}

		#region DVRServer

		public List<DNADVRServer> DVRServer
		{
			// DVRServer passes DefaultExpiration as a third argument to Load. LocationEntities and
			// the other entity lists, Companies and AvailableTemplates call the two-argument
			// overload instead.
			get { return Load("DVRServer", _DVRServer, DefaultExpiration); }
			set
			{
				// The ReferenceEquals guard skips Save only when the very same list instance is
				// assigned again. A different list with equal contents is still saved. Assigning
				// null over a non-null list also reaches Save, and Reset depends on that.
				if (ReferenceEquals(_DVRServer, value))
					return;
				_DVRServer = value;
				Save(value, "DVRServer");
			}
		}

		/// <summary>
		/// Loader pattern shared by the methods below: report progress through onUpdate, build a
		/// service client pointed at serviceUrl, await the call with apiKey, then assign a new list
		/// through the property setter so the result is saved.
		/// </summary>
		private async Task LoadDVRServers(APIKey apiKey, string serviceUrl, Action<Exception> onException, Action<string> onUpdate)
		{
			onUpdate(string.Format("Retrieving DVR servers..."));
			FlexV1_Camera flex = new FlexV1_Camera { Url = serviceUrl };
			try
			{
				// The client is created outside the try block, so only failures of the awaited
				// call and of the assignment that follows it are caught here.
				DNADVRServer[] servers = await flex.FindServers(apiKey);
				// A null reply becomes an empty list. The property then holds a non-null value, so
				// its CanLoad predicate stays false until a refresh is requested.
				DVRServer = servers == null ? new List<DNADVRServer>() : new List<DNADVRServer>(servers);
			}
			catch (Exception ex)
			{
				// On any exception the error is logged under the method's name and an empty list
				// is stored. Consumers therefore see "no items" rather than a null list after a
				// failed fetch.
				SiAuto.Main.LogException("LoadDVRServers", ex);
				DVRServer = new List<DNADVRServer>();
			}
		}

		#endregion

		#region LocationEntities

		public List<string> LocationEntities
		{
			// Reads through Load with only the key and field, without an expiration argument.
			get { return Load("LocationEntities", _LocationEntities); }
			set
			{
				if (ReferenceEquals(_LocationEntities, value))
					return;
				_LocationEntities = value;
				Save(value, "LocationEntities");
			}
		}

		private async Task LoadLocationEntities(APIKey apiKey, string serviceUrl, Action<Exception> onException, Action<string> onUpdate)
		{
			onUpdate(string.Format("Retrieve Location Entities..."));
			FlexV1 flex = new FlexV1 { Url = serviceUrl };
			try
			{
				// The returned string array is copied into a new List, so later changes to the
				// cached list do not touch the array the service returned.
				string[] entities = await flex.RetrieveLocationEntities(apiKey);
				LocationEntities = entities == null ? new List<string>() : new List<string>(entities);
			}
			catch (Exception ex)
			{
				SiAuto.Main.LogException("LoadLocationEntities", ex);
				LocationEntities = new List<string>();
			}
		}

		#endregion

		#region DepartmentEntities 

		public List<string> DepartmentEntities
		{
			// Same two-argument Load call as LocationEntities, keyed "DepartmentEntities".
			get { return Load("DepartmentEntities", _DepartmentEntities); }
			set
			{
				if (ReferenceEquals(_DepartmentEntities, value))
					return;
				_DepartmentEntities = value;
				Save(value, "DepartmentEntities");
			}
		}

		private async Task LoadDepartmentEntities(APIKey apiKey, string serviceUrl, Action<Exception> onException, Action<string> onUpdate)
		{
			onUpdate(string.Format("Retrieve Department Entities..."));
			FlexV1 flex = new FlexV1 { Url = serviceUrl };
			try
			{
				// A null reply and a failure both end with an empty DepartmentEntities list, so
				// callers cannot tell these two cases apart from the cached value.
				string[] entities = await flex.RetrieveDepartmentEntities(apiKey);
				DepartmentEntities = entities == null ? new List<string>() : new List<string>(entities);
			}
			catch (Exception ex)
			{
				SiAuto.Main.LogException("LoadDepartmentEntities", ex);
				DepartmentEntities = new List<string>();
			}
		}

		#endregion

		#region TitleEntities

		public List<string> TitleEntities
		{
			get { return Load("TitleEntities", _TitleEntities); }
			set
			{
				if (ReferenceEquals(_TitleEntities, value))
					return;
				_TitleEntities = value;
				Save(value, "TitleEntities");
			}
		}

		private async Task LoadTitleEntities(APIKey apiKey, string serviceUrl, Action<Exception> onException, Action<string> onUpdate)
		{
			onUpdate(string.Format("Retrieve Title Entities..."));
			FlexV1 flex = new FlexV1 { Url = serviceUrl };
			try
			{
				// Title entities come from the same FlexV1 client type used for the location and
				// department lists. Only the service method and the cache key differ.
				string[] entities = await flex.RetrieveTitleEntities(apiKey);
				TitleEntities = entities == null ? new List<string>() : new List<string>(entities);
			}
			catch (Exception ex)
			{
				SiAuto.Main.LogException("LoadTitleEntities", ex);
				TitleEntities = new List<string>();
			}
		}

		#endregion

		#region SiteEntities

		public List<string> SiteEntities
		{
			get { return Load("SiteEntities", _SiteEntities); }
			set
			{
				if (ReferenceEquals(_SiteEntities, value))
					return;
				_SiteEntities = value;
				Save(value, "SiteEntities");
			}
		}

		private async Task LoadSiteEntities(APIKey apiKey, string serviceUrl, Action<Exception> onException, Action<string> onUpdate)
		{
			onUpdate(string.Format("Retrieve Site Entities..."));
			FlexV1 flex = new FlexV1 { Url = serviceUrl };
			try
			{
				// Site entities use the same null-to-empty conversion as the other entity lists.
				string[] entities = await flex.RetrieveSiteEntities(apiKey);
				SiteEntities = entities == null ? new List<string>() : new List<string>(entities);
			}
			catch (Exception ex)
			{
				SiAuto.Main.LogException("LoadSiteEntities", ex);
				SiteEntities = new List<string>();
			}
		}

		#endregion

		#region CardModes

		public List<DNACardMode> CardModes
		{
			// Card modes are read with DefaultExpiration, like DVRServer.
			get { return Load("CardModes", _CardModes, DefaultExpiration); }
			set
			{
				if (ReferenceEquals(_CardModes, value))
					return;
				_CardModes = value;
				Save(value, "CardModes");
			}
		}

		private async Task LoadCardModes(APIKey apiKey, string serviceUrl, Action<Exception> onException, Action<string> onUpdate)
		{
			onUpdate(string.Format("Retrieve Card Modes..."));
			FlexV1 flex = new FlexV1 { Url = serviceUrl };
			try
			{
				// The card mode array is copied into a new list before being assigned through the
				// setter, which calls Save.
				DNACardMode[] modes = await flex.RetrieveCardModes(apiKey);
				CardModes = modes == null ? new List<DNACardMode>() : new List<DNACardMode>(modes);
			}
			catch (Exception ex)
			{
				SiAuto.Main.LogException("LoadCardModes", ex);
				CardModes = new List<DNACardMode>();
			}
		}

		#endregion

		#region ASSACredentialFormats

		public List<DNAAssaCardFormat> ASSACredentialFormats
		{
			get { return Load("ASSACredentialFormats", _ASSACredentialFormats, DefaultExpiration); }
			set
			{
				if (ReferenceEquals(_ASSACredentialFormats, value))
					return;
				_ASSACredentialFormats = value;
				Save(value, "ASSACredentialFormats");
			}
		}

		private async Task LoadASSACredentialFormats(APIKey apiKey, string serviceUrl, Action<Exception> onException, Action<string> onUpdate)
		{
			onUpdate(string.Format("Retrieve ASSA Credential Formats..."));
			// ASSA card formats are fetched through a FlexV1_Hardware client, which is a different
			// client type from the FlexV1 one used for entities and card modes.
			FlexV1_Hardware flex = new FlexV1_Hardware { Url = serviceUrl };
			try
			{
				// The result is stored as DNAAssaCardFormat items under the key
				// "ASSACredentialFormats".
				DNAAssaCardFormat[] modes = await flex.FindAssaCardFormats(apiKey);
				ASSACredentialFormats = modes == null ? new List<DNAAssaCardFormat>() : new List<DNAAssaCardFormat>(modes);
			}
			catch (Exception ex)
			{
				SiAuto.Main.LogException("LoadASSACredentialFormat", ex);
				ASSACredentialFormats = new List<DNAAssaCardFormat>();
			}
		}

		#endregion

		#region TriggerCodes

		public List<TypeRecord> TriggerCodes
		{
			get { return Load("TriggerCodes", _TriggerCodes, DefaultExpiration); }
			set
			{
				if (ReferenceEquals(_TriggerCodes, value))
					return;
				_TriggerCodes = value;
				Save(value, "TriggerCodes");
			}
		}

		private async Task LoadTriggerCodes(APIKey apiKey, string serviceUrl, Action<Exception> onException, Action<string> onUpdate)
		{
			onUpdate(string.Format("Retrieve Trigger Codes..."));
			FlexV1 flex = new FlexV1 { Url = serviceUrl };
			try
			{
				// Trigger codes arrive as TypeRecord items from FlexV1.RetrieveTriggerCodes and
				// are cached with DefaultExpiration.
				TypeRecord[] triggercodes = await flex.RetrieveTriggerCodes(apiKey);
				TriggerCodes = triggercodes == null ? new List<TypeRecord>() : new List<TypeRecord>(triggercodes);
			}
			catch (Exception ex)
			{
				SiAuto.Main.LogException("LoadTriggerCodes", ex);
				TriggerCodes = new List<TypeRecord>();
			}
		}

		#endregion

		#region KeyCardHostBasedMacros

		public List<TypeRecord> KeyCardHostBasedMacros
		{
			get { return Load("KeyCardHostBasedMacros", _KeyCardHostBasedMacros, DefaultExpiration); }
			set
			{
				if (ReferenceEquals(_KeyCardHostBasedMacros, value))
					return;
				_KeyCardHostBasedMacros = value;
				Save(value, "KeyCardHostBasedMacros");
			}
		}

		private async Task LoadKeyCardHostBasedMacros(APIKey apiKey, string serviceUrl, Action<Exception> onException, Action<string> onUpdate)
		{
			onUpdate(string.Format("Retrieve Keycard Host Based Macros..."));
			FlexV1 flex = new FlexV1 { Url = serviceUrl };
			try
			{
				// The DNAHostBasedMacroType.Keycards argument limits the request to keycard
				// host-based macros. The result is kept in its own list under the key
				// "KeyCardHostBasedMacros".
				TypeRecord[] hostmacros = await flex.RetrieveHostBasedMacros(apiKey, DNAHostBasedMacroType.Keycards);
				KeyCardHostBasedMacros = hostmacros == null ? new List<TypeRecord>() : new List<TypeRecord>(hostmacros);
			}
			catch (Exception ex)
			{
				SiAuto.Main.LogException("LoadKeyCardHostBasedMacros", ex);
				KeyCardHostBasedMacros = new List<TypeRecord>();
			}
		}

		#endregion

		#region Companies

		public List<DNACompanyInfo> Companies
		{
			// Companies use the two-argument Load call, keyed "Companies".
			get { return Load("Companies", _Companies); }
			set
			{
				if (ReferenceEquals(_Companies, value))
					return;
				_Companies = value;
				Save(value, "Companies");
			}
		}

		private async Task LoadCompanies(APIKey apiKey, string serviceUrl, Action<Exception> onException, Action<string> onUpdate)
		{
			onUpdate(string.Format("Retrieve Companies..."));
			FlexV1 flex = new FlexV1 { Url = serviceUrl };
			try
			{
				// Company records are copied into a new list. A null reply becomes an empty one,
				// as with the other lists.
				DNACompanyInfo[] infos = await flex.RetrieveCompanies(apiKey);
				Companies = infos == null ? new List<DNACompanyInfo>() : new List<DNACompanyInfo>(infos);
			}
			catch (Exception ex)
			{
				SiAuto.Main.LogException("LoadCompanies", ex);
				Companies = new List<DNACompanyInfo>();
			}
		}

		#endregion

		#region AvailableTemplates

		/// <summary>
		/// This backing field sits inside its region, but it plays the same role as the fields
		/// declared at the top of the class.
		/// </summary>
		private List<string> _availableTemplates;

		public List<string> AvailableTemplates
		{
			get { return Load("AvailableTemplates", _availableTemplates); }
			set
			{
				if (ReferenceEquals(_availableTemplates, value))
					return;
				_availableTemplates = value;
				Save(value, "AvailableTemplates");
			}
		}

		private async Task LoadAvailableTemplates(APIKey apiKey, string serviceUrl, Action<Exception> onException, Action<string> onUpdate)
		{
			onUpdate(string.Format("Retrieve Available Templates..."));
			// Templates come from the badging service client, FlexV1_Badging.
			FlexV1_Badging flex = new FlexV1_Badging { Url = serviceUrl };
			try
			{
				string[] templates = await flex.AvailableTemplates(apiKey);
				// The fetched templates go straight into the field, so Save is not called for this
				// result. The property getter still reads the field through Load.
				_availableTemplates = templates == null ? new List<string>() : new List<string>(templates);
			}
			catch (Exception ex)
			{
				SiAuto.Main.LogException("LoadAvailableTemplates", ex);
				// On failure the field is set to an empty list, again without calling Save.
				_availableTemplates = new List<string>();
			}
		}

		#endregion

		#region SchindlerMasterGroups

		public List<TypeStringRecord> SchindlerMasterGroups
		{
			// Schindler master groups are TypeStringRecord items read with DefaultExpiration.
			get { return Load("SchindlerMasterGroups", _SchindlerMasterGroups, DefaultExpiration); }
			set
			{
				if (ReferenceEquals(_SchindlerMasterGroups, value))
					return;
				_SchindlerMasterGroups = value;
				Save(value, "SchindlerMasterGroups");
			}
		}

		private async Task LoadSchindlerMasterGroups(APIKey apiKey, string serviceUrl, Action<Exception> onException, Action<string> onUpdate)
		{
			onUpdate(string.Format("Retrieve Schindler Master Groups..."));
			FlexV1_Hardware flex = new FlexV1_Hardware { Url = serviceUrl };
			try
			{
				// Uses a FlexV1_Hardware client, like the ASSA formats loader.
				TypeStringRecord[] groups = await flex.FindSchindlerMasterGroups(apiKey);
				SchindlerMasterGroups = groups == null ? new List<TypeStringRecord>() : new List<TypeStringRecord>(groups);
			}
			catch (Exception ex)
			{
				SiAuto.Main.LogException("LoadSchindlerMasterGroups", ex);
				SchindlerMasterGroups = new List<TypeStringRecord>();
			}
		}

		#endregion

		#region ExtendedCardFormats

		public List<DNAExtendedCardFormat> ExtendedCardFormats
		{
			get { return Load("ExtendedCardFormats", _ExtendedCardFormats, DefaultExpiration); }
			set
			{
				if (ReferenceEquals(_ExtendedCardFormats, value))
					return;
				_ExtendedCardFormats = value;
				Save(value, "ExtendedCardFormats");
			}
		}

		private async Task LoadExtendedCardFormats(APIKey apiKey, string serviceUrl, Action<Exception> onException, Action<string> onUpdate)
		{
			onUpdate(string.Format("Retrieve Extended Card Formats..."));
			FlexV1_Hardware flex = new FlexV1_Hardware { Url = serviceUrl };
			try
			{
				// Extended card formats are fetched through the hardware client. The result is
				// stored through the setter, so it is saved under "ExtendedCardFormats".
				DNAExtendedCardFormat[] groups = await flex.FindExtendedCardFormats(apiKey);
				ExtendedCardFormats = groups == null ? new List<DNAExtendedCardFormat>() : new List<DNAExtendedCardFormat>(groups);
			}
			catch (Exception ex)
			{
				SiAuto.Main.LogException("LoadExtendedCardFormats", ex);
				ExtendedCardFormats = new List<DNAExtendedCardFormat>();
			}
		}

		#endregion

		/// <summary>
		/// Calls base.Reset and then sets each list property to null through its setter. Each
		/// assignment that changes the reference passes null to Save, and afterwards every cleared
		/// property's CanLoad predicate is satisfied without a refresh, as long as Load also yields
		/// null for it.
		/// </summary>
		public override void Reset(bool resetPermissions = true)
		{
			base.Reset();
			DVRServer = null;
			DepartmentEntities = null;
			LocationEntities = null;
			SiteEntities = null;
			TitleEntities = null;
			Companies = null;
			CardModes = null;
			ASSACredentialFormats = null;
			TriggerCodes = null;
			KeyCardHostBasedMacros = null;
			SchindlerMasterGroups = null;
			ExtendedCardFormats = null;
		}

		/// <summary>
		/// Hands the purge to the base implementation, passing only onException.
		/// </summary>
		public override void Purge(Action<Exception> onException, bool setToNull = true)
		{
			base.Purge(onException);
		}
	}
}

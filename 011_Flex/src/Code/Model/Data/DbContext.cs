/*
 * Maps a Telerik OpenAccess context onto a SQL Server database and exposes one table query and
 * three table-valued function calls as typed results. Static fields build one backend
 * configuration and one metadata source when the type initializes, and the constructors pass them
 * to the base class unless the caller supplies its own. Each FlexV1_ wrapper turns its arguments
 * into OAParameters, using DBNull with an explicit DbType for each null. It then selects every
 * column of the named function through ExecuteQuery. The wrappers neither sort nor limit rows; the
 * reporting methods in the other part of this partial class do that.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using System.Linq.Expressions;

namespace PrilaRio.dnaFusion.Flex.V1.Reporting {

	#region Context
	public partial class DNAFusionDbContext : OpenAccessContext {
		/// <summary>
		/// Connection name handed to the base class by the constructors that take no connection
		/// argument.
		/// </summary>
		private static string connectionStringName = @"NPowerDNAConnection";
		/// <summary>
		/// Built once by GetBackendConfiguration during static initialization. The same instance is
		/// passed to every context created with the default backend, so changes to its properties
		/// affect later contexts.
		/// </summary>
		private static BackendConfiguration backend = GetBackendConfiguration();
		/// <summary>
		/// Mapping read once from an embedded assembly resource. The three constructors without a
		/// metadata argument use this shared instance.
		/// </summary>
		private static MetadataSource metadataSource = XmlMetadataSource.FromAssemblyResource("DNAFusionDomainModel.rlinq");

		/// <summary>
		/// Uses the default connection name, shared backend and shared metadata.
		/// </summary>
		public DNAFusionDbContext() : 
				base(connectionStringName, backend, metadataSource) {
		}

		/// <summary>
		/// The caller supplies the connection; backend and metadata stay the shared defaults.
		/// </summary>
		public DNAFusionDbContext(string connection) : 
				base(connection, backend, metadataSource) {
		}

		/// <summary>
		/// Swaps only the backend settings. A caller can take GetBackendConfiguration, adjust the
		/// copy and pass it here.
		/// </summary>
		public DNAFusionDbContext(BackendConfiguration backendConfiguration) : 
				base(connectionStringName, backendConfiguration, metadataSource) {
		}

		/// <summary>
		/// The metadataSource parameter hides the static field of the same name, so the caller's
		/// mapping reaches the base and not the shared one. The backend stays the default.
		/// </summary>
		public DNAFusionDbContext(string connection, MetadataSource metadataSource) : 
				base(connection, backend, metadataSource) {
		}

		/// <summary>
		/// Nothing shared is used: connection, backend and mapping all come from the caller.
		/// </summary>
		public DNAFusionDbContext(string connection, BackendConfiguration backendConfiguration, MetadataSource metadataSource) : 
				base(connection, backendConfiguration, metadataSource) {
		}
		/// <summary>
		/// Returns a list of dboKeycard
		/// </summary>
		public System.Linq.IQueryable<dboKeycard> dboKeycards {
			get {
				// Each read builds a fresh deferred query over every keycard. HasAccessToByUserID
				// filters it by user and projects the keycard IDs.
				return this.GetAll<dboKeycard>();
			}
		}

/// <summary>
/// Runs the table-valued function for one profile name and maps each row onto HasAccessToResultSet.
/// </summary>
public  IEnumerable<HasAccessToResultSet> FlexV1_HasAccessTo(System.String profile)
{
 OAParameter parameterprofile = new OAParameter();
 parameterprofile.ParameterName = "Profile";
 // Declares the string parameter with a length of 50.
 parameterprofile.Size = 50;
 if (profile != null)
 {
  parameterprofile.Value = profile;
 }
 else
 {
  // DBNull carries no type, so the DbType is set explicitly for a null argument. When a value is
  // present, the type is left to be inferred from it.
  parameterprofile.DbType = System.Data.DbType.String;
  parameterprofile.Value = DBNull.Value;
 }
 // The single parameter fills the function's only placeholder. LINQ operators that callers chain
 // on this IEnumerable run in process over the rows the query returns.
 IEnumerable<HasAccessToResultSet> result = ExecuteQuery<HasAccessToResultSet>("SELECT * FROM [FlexV1_HasAccessTo](@profile)", CommandType.Text, new System.Data.Common.DbParameter[]{parameterprofile});
 return result;
}
/// <summary>
/// Nine-argument variant for door history. Every argument may be null and then reaches SQL as a
/// typed NULL.
/// </summary>
public  IEnumerable<TraceHistoryResultSet> FlexV1_TraceHistoryByDoor(System.String profile, Nullable<System.Int32> site, Nullable<System.Int32> controller, Nullable<System.Int32> door, Nullable<System.DateTime> startDate, Nullable<System.DateTime> stopDate, Nullable<System.Boolean> accessOnly, Nullable<System.Boolean> filterInAccessGrantedEvents, Nullable<System.Boolean> filterInAccessDeniedEvents)
{
 OAParameter parameterprofile = new OAParameter();
 parameterprofile.ParameterName = "Profile";
 parameterprofile.Size = 50;
 if (profile != null)
 {
  parameterprofile.Value = profile;
 }
 else
 {
  parameterprofile.DbType = System.Data.DbType.String;
  parameterprofile.Value = DBNull.Value;
 }
 OAParameter parametersite = new OAParameter();
 parametersite.ParameterName = "Site";
 if (site != null)
 {
  // The nullable is unwrapped so the parameter holds a plain int, and its type is inferred as
  // Int32.
  parametersite.Value = site.Value;
 }
 else
 {
  parametersite.DbType = System.Data.DbType.Int32;
  parametersite.Value = DBNull.Value;
 }
 OAParameter parametercontroller = new OAParameter();
 parametercontroller.ParameterName = "Controller";
 if (controller != null)
 {
  parametercontroller.Value = controller.Value;
 }
 else
 {
  parametercontroller.DbType = System.Data.DbType.Int32;
  parametercontroller.Value = DBNull.Value;
 }
 OAParameter parameterdoor = new OAParameter();
 parameterdoor.ParameterName = "Door";
 if (door != null)
 {
  parameterdoor.Value = door.Value;
 }
 else
 {
  parameterdoor.DbType = System.Data.DbType.Int32;
  parameterdoor.Value = DBNull.Value;
 }
 OAParameter parameterstartDate = new OAParameter();
 parameterstartDate.ParameterName = "StartDate";
 if (startDate != null)
 {
  parameterstartDate.Value = startDate.Value;
 }
 else
 {
  parameterstartDate.DbType = System.Data.DbType.DateTime;
  parameterstartDate.Value = DBNull.Value;
 }
 OAParameter parameterstopDate = new OAParameter();
 parameterstopDate.ParameterName = "StopDate";
 if (stopDate != null)
 {
  parameterstopDate.Value = stopDate.Value;
 }
 else
 {
  parameterstopDate.DbType = System.Data.DbType.DateTime;
  parameterstopDate.Value = DBNull.Value;
 }
 OAParameter parameteraccessOnly = new OAParameter();
 parameteraccessOnly.ParameterName = "AccessOnly";
 if (accessOnly != null)
 {
  parameteraccessOnly.Value = accessOnly.Value;
 }
 else
 {
  parameteraccessOnly.DbType = System.Data.DbType.Boolean;
  parameteraccessOnly.Value = DBNull.Value;
 }
 OAParameter parameterfilterInAccessGrantedEvents = new OAParameter();
 parameterfilterInAccessGrantedEvents.ParameterName = "FilterInAccessGrantedEvents";
 if (filterInAccessGrantedEvents != null)
 {
  parameterfilterInAccessGrantedEvents.Value = filterInAccessGrantedEvents.Value;
 }
 else
 {
  parameterfilterInAccessGrantedEvents.DbType = System.Data.DbType.Boolean;
  parameterfilterInAccessGrantedEvents.Value = DBNull.Value;
 }
 OAParameter parameterfilterInAccessDeniedEvents = new OAParameter();
 parameterfilterInAccessDeniedEvents.ParameterName = "FilterInAccessDeniedEvents";
 if (filterInAccessDeniedEvents != null)
 {
  parameterfilterInAccessDeniedEvents.Value = filterInAccessDeniedEvents.Value;
 }
 else
 {
  parameterfilterInAccessDeniedEvents.DbType = System.Data.DbType.Boolean;
  parameterfilterInAccessDeniedEvents.Value = DBNull.Value;
 }
 // The array order matches the placeholder order in the SQL text. For example, site=null, door=3
 // binds @site to an Int32 NULL and @door to 3.
 IEnumerable<TraceHistoryResultSet> result = ExecuteQuery<TraceHistoryResultSet>("SELECT * FROM [FlexV1_TraceHistoryByDoor](@profile, @site, @controller, @door, @startDate, @stopDate, @accessOnly, @filterInAccessGrantedEvents, @filterInAccessDeniedEvents)", CommandType.Text, new System.Data.Common.DbParameter[]{parameterprofile, parametersite, parametercontroller, parameterdoor, parameterstartDate, parameterstopDate, parameteraccessOnly, parameterfilterInAccessGrantedEvents, parameterfilterInAccessDeniedEvents});
 return result;
}
/// <summary>
/// User-based variant. Dates and the two event filters follow the same null-to-DBNull rule as the
/// door variant.
/// </summary>
public  IEnumerable<TraceHistoryResultSet> FlexV1_TraceHistoryByUserID(System.String profile, Nullable<System.Int32> userID, Nullable<System.DateTime> startDate, Nullable<System.DateTime> stopDate, Nullable<System.Boolean> filterInAccessGrantedEvents, Nullable<System.Boolean> filterInAccessDeniedEvents)
{
 OAParameter parameterprofile = new OAParameter();
 parameterprofile.ParameterName = "Profile";
 parameterprofile.Size = 50;
 if (profile != null)
 {
  parameterprofile.Value = profile;
 }
 else
 {
  parameterprofile.DbType = System.Data.DbType.String;
  parameterprofile.Value = DBNull.Value;
 }
 OAParameter parameteruserID = new OAParameter();
 parameteruserID.ParameterName = "UserID";
 if (userID != null)
 {
  parameteruserID.Value = userID.Value;
 }
 else
 {
  parameteruserID.DbType = System.Data.DbType.Int32;
  parameteruserID.Value = DBNull.Value;
 }
 OAParameter parameterstartDate = new OAParameter();
 parameterstartDate.ParameterName = "StartDate";
 if (startDate != null)
 {
  parameterstartDate.Value = startDate.Value;
 }
 else
 {
  parameterstartDate.DbType = System.Data.DbType.DateTime;
  parameterstartDate.Value = DBNull.Value;
 }
 OAParameter parameterstopDate = new OAParameter();
 parameterstopDate.ParameterName = "StopDate";
 if (stopDate != null)
 {
  parameterstopDate.Value = stopDate.Value;
 }
 else
 {
  parameterstopDate.DbType = System.Data.DbType.DateTime;
  parameterstopDate.Value = DBNull.Value;
 }
 OAParameter parameterfilterInAccessGrantedEvents = new OAParameter();
 parameterfilterInAccessGrantedEvents.ParameterName = "FilterInAccessGrantedEvents";
 if (filterInAccessGrantedEvents != null)
 {
  parameterfilterInAccessGrantedEvents.Value = filterInAccessGrantedEvents.Value;
 }
 else
 {
  parameterfilterInAccessGrantedEvents.DbType = System.Data.DbType.Boolean;
  parameterfilterInAccessGrantedEvents.Value = DBNull.Value;
 }
 OAParameter parameterfilterInAccessDeniedEvents = new OAParameter();
 parameterfilterInAccessDeniedEvents.ParameterName = "FilterInAccessDeniedEvents";
 if (filterInAccessDeniedEvents != null)
 {
  parameterfilterInAccessDeniedEvents.Value = filterInAccessDeniedEvents.Value;
 }
 else
 {
  parameterfilterInAccessDeniedEvents.DbType = System.Data.DbType.Boolean;
  parameterfilterInAccessDeniedEvents.Value = DBNull.Value;
 }
 // Six placeholders, bound in the same order as the method arguments.
 IEnumerable<TraceHistoryResultSet> result = ExecuteQuery<TraceHistoryResultSet>("SELECT * FROM [FlexV1_TraceHistoryByUserID](@profile, @userID, @startDate, @stopDate, @filterInAccessGrantedEvents, @filterInAccessDeniedEvents)", CommandType.Text, new System.Data.Common.DbParameter[]{parameterprofile, parameteruserID, parameterstartDate, parameterstopDate, parameterfilterInAccessGrantedEvents, parameterfilterInAccessDeniedEvents});
 return result;
}
/// <summary>
/// MPG variant; its rows map onto TraceHistoryByMPGResultSet instead of TraceHistoryResultSet.
/// </summary>
public  IEnumerable<TraceHistoryByMPGResultSet> FlexV1_TraceHistoryByMPG(System.String profile, Nullable<System.Int32> site, Nullable<System.Int32> controller, Nullable<System.Int32> mPG, Nullable<System.DateTime> startDate, Nullable<System.DateTime> stopDate)
{
 OAParameter parameterprofile = new OAParameter();
 parameterprofile.ParameterName = "Profile";
 parameterprofile.Size = 50;
 if (profile != null)
 {
  parameterprofile.Value = profile;
 }
 else
 {
  parameterprofile.DbType = System.Data.DbType.String;
  parameterprofile.Value = DBNull.Value;
 }
 OAParameter parametersite = new OAParameter();
 parametersite.ParameterName = "Site";
 if (site != null)
 {
  parametersite.Value = site.Value;
 }
 else
 {
  parametersite.DbType = System.Data.DbType.Int32;
  parametersite.Value = DBNull.Value;
 }
 OAParameter parametercontroller = new OAParameter();
 parametercontroller.ParameterName = "Controller";
 if (controller != null)
 {
  parametercontroller.Value = controller.Value;
 }
 else
 {
  parametercontroller.DbType = System.Data.DbType.Int32;
  parametercontroller.Value = DBNull.Value;
 }
 OAParameter parametermPG = new OAParameter();
 parametermPG.ParameterName = "MPG";
 if (mPG != null)
 {
  parametermPG.Value = mPG.Value;
 }
 else
 {
  parametermPG.DbType = System.Data.DbType.Int32;
  parametermPG.Value = DBNull.Value;
 }
 OAParameter parameterstartDate = new OAParameter();
 parameterstartDate.ParameterName = "StartDate";
 if (startDate != null)
 {
  parameterstartDate.Value = startDate.Value;
 }
 else
 {
  parameterstartDate.DbType = System.Data.DbType.DateTime;
  parameterstartDate.Value = DBNull.Value;
 }
 OAParameter parameterstopDate = new OAParameter();
 parameterstopDate.ParameterName = "StopDate";
 if (stopDate != null)
 {
  parameterstopDate.Value = stopDate.Value;
 }
 else
 {
  parameterstopDate.DbType = System.Data.DbType.DateTime;
  parameterstopDate.Value = DBNull.Value;
 }
 // No event filters here: only profile, location, mPG and date range reach the function.
 IEnumerable<TraceHistoryByMPGResultSet> result = ExecuteQuery<TraceHistoryByMPGResultSet>("SELECT * FROM [FlexV1_TraceHistoryByMPG](@profile, @site, @controller, @mPG, @startDate, @stopDate)", CommandType.Text, new System.Data.Common.DbParameter[]{parameterprofile, parametersite, parametercontroller, parametermPG, parameterstartDate, parameterstopDate});
 return result;
}
		/// <summary>
		/// Returns a new instance on every call: the MsSql backend through the
		/// System.Data.SqlClient provider, with trace logging off and the metric snapshot interval
		/// set to zero.
		/// </summary>
		public static BackendConfiguration GetBackendConfiguration() {
			BackendConfiguration backend = new BackendConfiguration();
			backend.Backend = "MsSql";
			backend.ProviderName = "System.Data.SqlClient";
			backend.Logging.LogEventsToTrace = false;
			backend.Logging.MetricStoreSnapshotInterval = 0;
			return backend;
		}
	}
	#endregion
}

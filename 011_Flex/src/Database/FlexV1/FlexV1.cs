/*
 * Adds two parts to the DNAFusionDbContext partial class: IUnitOfWork members that forward
 * straight to the base context, and public reporting methods gated by an API key. Each reporting
 * method logs its entry and arguments through SiAuto.Main. It then gets the calling client from
 * CanInvoke and passes that client's profile name to a FlexV1_ wrapper. The rows are sorted in
 * process, and Android or iOS mobile clients receive at most 200 of them. Exceptions are logged
 * and rethrown, and the matching leave-method log always runs in the finally block.
 */
using System;
using PrilaRio.dnaFusion.Flex.Common;
using dnaFusion.Runtime;
using dnaFusion.Runtime.Map.Site.NGC;
using dnaFusion.Runtime.Map;
using System.Linq;

namespace PrilaRio.dnaFusion.Flex.V1.Reporting
{
	public partial class DNAFusionDbContext : Telerik.OpenAccess.OpenAccessContext, IDNAFusionDbContextUnitOfWork
	{
        #region Interface: IDNAFusionDbContextUnitOfWork methods

        /// <summary>
        /// These members are explicit interface implementations, reachable only through an
        /// IUnitOfWork reference. Each one delegates to the base implementation.
        /// </summary>
        void Telerik.OpenAccess.IUnitOfWork.Delete(object p)
        { base.Delete(p); }

        void Telerik.OpenAccess.IUnitOfWork.SaveChanges()
        { base.SaveChanges(); }

        void Telerik.OpenAccess.IUnitOfWork.ClearChanges()
        { base.ClearChanges(); }

        void Telerik.OpenAccess.IUnitOfWork.Add(object p)
        { base.Add(p); }

        IQueryable<T> Telerik.OpenAccess.IUnitOfWork.GetAll<T>()
        { return base.GetAll<T>(); }

        T Telerik.OpenAccess.IUnitOfWork.GetObjectByKey<T>(Telerik.OpenAccess.ObjectKey p)
        { return base.GetObjectByKey<T>(p); }
        
        #endregion
	}

    #region Flex V1 + context

    public partial class DNAFusionDbContext : Telerik.OpenAccess.OpenAccessContext, IDNAFusionDbContextUnitOfWork
	{
        #region Helpers

		/// <summary>
		/// Asks the ServiceManager singleton whether apiKey may invoke methodName. On success it
		/// returns the client from the out parameter; otherwise it throws FlexPermissionException.
		/// All callers here pass String.Empty as the method name.
		/// </summary>
		protected IClientBase CanInvoke(string apiKey, string methodName)
		{
			IClientBase client = null;

			if (Singleton<ServiceManager>.Instance.CanInvoke(this, apiKey, methodName, out client))
				return client;
			
			throw new FlexPermissionException(methodName); 
		}

        #endregion //Helpers

        #region TraceHistoryByUserID

		/// <summary>
		/// The non-nullable arguments convert implicitly to the wrapper's nullable parameters, so
		/// only the profile name could reach SQL as NULL.
		/// </summary>
		public IQueryable<TraceHistoryResultSet> TraceHistoryByUserID(string apiKey, int userID, DateTime start, DateTime stop, bool filterInAccessGrantedEvents, bool filterInAccessDeniedEvents)
		{
			// Paired with LeaveMethod in finally, so the entry/exit log stays balanced even when
			// the query or the permission check throws.
			SiAuto.Main.EnterMethod(this, "TraceHistoryByUserID");
		
			try
			{
				SiAuto.Main.LogString("apiKey", apiKey);
				SiAuto.Main.LogInt("userID", userID);
				SiAuto.Main.LogDateTime("startDate", start);
				SiAuto.Main.LogDateTime("stopDate", stop);
				SiAuto.Main.LogBool("filterInAccessGrantedEvents", filterInAccessGrantedEvents);
				SiAuto.Main.LogBool("filterInAccessDeniedEvents", filterInAccessDeniedEvents);

				// The permission check runs before any query. A FlexPermissionException lands in
				// the catch below, is logged and is rethrown.
				IClientBase client = CanInvoke(apiKey, String.Empty);

				// Android and iOS mobile clients get only the 200 newest events. For example, 500
				// matching events return those 200 with the latest EventDateTime, newest first.
				if (client.ClientType == ClientType.Mobile &&
                    (client.DevicePlatform == DevicePlatform.Android || client.DevicePlatform == DevicePlatform.IOS))
					return
						FlexV1_TraceHistoryByUserID(client.ProfileName, userID, start, stop, filterInAccessGrantedEvents,
						                            filterInAccessDeniedEvents).OrderByDescending(q => q.EventDateTime).Take(200).AsQueryable();

				// All other clients get every matching row, newest first. AsQueryable only wraps
				// the already sorted in-process sequence.
				return
					FlexV1_TraceHistoryByUserID(client.ProfileName, userID, start, stop, filterInAccessGrantedEvents,
					                            filterInAccessDeniedEvents).OrderByDescending(q => q.EventDateTime).AsQueryable();
			}
			catch (Exception ex)
			{
				SiAuto.Main.LogException(ex);
				// A bare throw keeps the original stack trace for the caller.
				throw;
			}
			finally
			{
				SiAuto.Main.LeaveMethod(this, "TraceHistoryByUserID");
			}
		}

        #endregion //TraceHistoryByUserID
        #region TraceHistoryByDoor

        /// <summary>
        /// Same flow as TraceHistoryByUserID, with door location and the accessOnly flag passed on
        /// to the door wrapper.
        /// </summary>
        public IQueryable<TraceHistoryResultSet> TraceHistoryByDoor(string apiKey, int site, int controller, int door, DateTime start, DateTime stop, bool accessOnly, bool filterInAccessGrantedEvents, bool filterInAccessDeniedEvents)
        {
			SiAuto.Main.EnterMethod(this, "TraceHistoryByDoor");
		
			try
			{
				SiAuto.Main.LogString("apiKey", apiKey);
				SiAuto.Main.LogInt("site", site);
				SiAuto.Main.LogInt("controller", controller);
                SiAuto.Main.LogInt("door", door);
                SiAuto.Main.LogDateTime("startDate", start);
				SiAuto.Main.LogDateTime("stopDate", stop);
				SiAuto.Main.LogBool("accessOnly", accessOnly);
				SiAuto.Main.LogBool("filterInAccessGrantedEvents", filterInAccessGrantedEvents);
				SiAuto.Main.LogBool("filterInAccessDeniedEvents", filterInAccessDeniedEvents);

				IClientBase client = CanInvoke(apiKey, String.Empty);

				if (client.ClientType == ClientType.Mobile &&
                    (client.DevicePlatform == DevicePlatform.Android || client.DevicePlatform == DevicePlatform.IOS))
					return
						FlexV1_TraceHistoryByDoor(client.ProfileName, site, controller, door, start, stop, accessOnly,
						                          filterInAccessGrantedEvents, filterInAccessDeniedEvents).OrderByDescending(q => q.EventDateTime).Take(200).AsQueryable();

				return
					FlexV1_TraceHistoryByDoor(client.ProfileName, site, controller, door, start, stop, accessOnly,
					                          filterInAccessGrantedEvents, filterInAccessDeniedEvents).OrderByDescending(q => q.EventDateTime).AsQueryable();
			}
			catch (Exception ex)
			{
				SiAuto.Main.LogException(ex);
				throw;
			}
			finally
			{
				SiAuto.Main.LeaveMethod(this, "TraceHistoryByDoor");
			}
		}

        #endregion //TraceHistoryByDoor
        #region TraceHistoryByMPG

        /// <summary>
        /// Takes no event filters. The 200-row cap for mobile clients and the newest-first order
        /// match the other trace methods.
        /// </summary>
        public IQueryable<TraceHistoryByMPGResultSet> TraceHistoryByMPG(string apiKey, int site, int controller, int mpg, DateTime start, DateTime stop)
        {
			SiAuto.Main.EnterMethod(this, "TraceHistoryByMPG");
		
			try
			{
				SiAuto.Main.LogString("apiKey", apiKey);
				SiAuto.Main.LogInt("site", site);
				SiAuto.Main.LogInt("controller", controller);
                SiAuto.Main.LogInt("mpg", mpg);
                SiAuto.Main.LogDateTime("startDate", start);
				SiAuto.Main.LogDateTime("stopDate", stop);

				IClientBase client = CanInvoke(apiKey, String.Empty);

                if (client.ClientType == ClientType.Mobile &&
                    (client.DevicePlatform == DevicePlatform.Android || client.DevicePlatform == DevicePlatform.IOS))
                    return
                        FlexV1_TraceHistoryByMPG(client.ProfileName, site, controller, mpg, start, stop).OrderByDescending(
                            q => q.EventDateTime).Take(200).AsQueryable();

                return FlexV1_TraceHistoryByMPG(client.ProfileName, site, controller, mpg, start, stop).OrderByDescending(q => q.EventDateTime).AsQueryable();
			}
			catch (Exception ex)
			{
				SiAuto.Main.LogException(ex);
				throw;
			}
			finally
			{
				SiAuto.Main.LeaveMethod(this, "TraceHistoryByMPG");
			}
		}

        #endregion //TraceHistoryByMPG

        #region HasAccessToByUserID
        /// <summary>
        /// Restricts the profile's access rows to keycards owned by userID, sorted by Description.
        /// </summary>
        public IQueryable<HasAccessToResultSet> HasAccessToByUserID(string apiKey, int userID)
        {
            SiAuto.Main.EnterMethod(this, "HasAccessToByUserID");

            try
            {
                SiAuto.Main.LogString("apiKey", apiKey);
                SiAuto.Main.LogInt("userID", userID);

                IClientBase client = CanInvoke(apiKey, String.Empty);

                // Deferred query of the user's keycard IDs. It is evaluated inside the Where
                // filter below, not at this line.
                var          keycards = dboKeycards.Where(p => p.UserID == userID).Select(p => p.KeycardID);

                // The same mobile rule as the trace methods caps results at 200, applied after
                // sorting by Description.
                if (client.ClientType == ClientType.Mobile &&
                    (client.DevicePlatform == DevicePlatform.Android || client.DevicePlatform == DevicePlatform.IOS))
                    return FlexV1_HasAccessTo(client.ProfileName)
                                    .Where(p => keycards.Contains(p.KeycardID))
                                    .OrderBy(p => p.Description)
                                    .Take(200)
                                    .AsQueryable();

                return
                    FlexV1_HasAccessTo(client.ProfileName)
                                    .Where(p => keycards.Contains(p.KeycardID))
                                    .OrderBy(p => p.Description)
                                    .AsQueryable();
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
                throw;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(this, "HasAccessToByUserID");
            }
        }
        #endregion //HasAccessToByUserID
        #region HasAccessToDoor
        /// <summary>
        /// Access rows for one door, identified by site, controller (matched against SSP) and door
        /// ID, sorted by card holder.
        /// </summary>
        public IQueryable<HasAccessToResultSet> HasAccessToDoor(string apiKey, int site, int controller, int door)
        {
            SiAuto.Main.EnterMethod(this, "HasAccessToDoor");

            try
            {
                SiAuto.Main.LogString("apiKey", apiKey);
                SiAuto.Main.LogInt("site", site);
                SiAuto.Main.LogInt("controller", controller);
                SiAuto.Main.LogInt("door", door);

                IClientBase client = CanInvoke(apiKey, String.Empty);

                // Distinct relies on HasAccessToResultSet's equality. It runs before sorting and
                // before the 200-row cap for mobile clients.
                if (client.ClientType == ClientType.Mobile &&
                    (client.DevicePlatform == DevicePlatform.Android || client.DevicePlatform == DevicePlatform.IOS))
                    return FlexV1_HasAccessTo(client.ProfileName)
                                    .Where(p => p.Site == site && p.SSP == controller && p.DoorID == door)
                                    .Distinct()
                                    .OrderBy(p => p.CardHolder)
                                    .Take(200)
                                    .AsQueryable();

                // Clients other than Android or iOS mobile ones receive every distinct row.
                return
                    FlexV1_HasAccessTo(client.ProfileName)
                                    .Where(p => p.Site == site && p.SSP == controller && p.DoorID == door)
                                    .Distinct()
                                    .OrderBy(p => p.CardHolder)
                                    .AsQueryable();
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
                throw;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(this, "HasAccessToDoor");
            }
        }
        #endregion //HasAccessToDoor
    }

    #endregion //Flex V1 + context
}

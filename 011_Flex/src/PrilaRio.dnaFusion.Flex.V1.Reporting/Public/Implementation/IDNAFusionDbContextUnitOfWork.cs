/*
 * Declares a database unit of work that exposes keycards for LINQ queries and profile-scoped
 * report methods returning enumerable result rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Telerik.OpenAccess;

namespace PrilaRio.dnaFusion.Flex.V1.Reporting
{
    //
    // A statement of interest into the Db
    //
    public interface IDNAFusionDbContextUnitOfWork : IUnitOfWork
    {
        // Normal access to the Db. Allows LINQ
        IQueryable<dboKeycard> dboKeycards { get; }

        /// <summary>
        /// Takes only the profile, with no further filters.
        /// </summary>
        IEnumerable<HasAccessToResultSet> FlexV1_HasAccessTo(string profile);

        /// <summary>
        /// Filters after profile are nullable; only this door query takes accessOnly, and the MPG
        /// query has no granted or denied event filters.
        /// </summary>
        IEnumerable<TraceHistoryResultSet> FlexV1_TraceHistoryByDoor(string profile, int? site, int? controller, int? door, DateTime? startDate, DateTime? stopDate, bool? accessOnly, bool? filterInAccessGrantedEvents, bool? filterInAccessDeniedEvents);
        IEnumerable<TraceHistoryResultSet> FlexV1_TraceHistoryByUserID(string profile, int? userID, DateTime? startDate, DateTime? stopDate, bool? filterInAccessGrantedEvents, bool? filterInAccessDeniedEvents);
        IEnumerable<TraceHistoryByMPGResultSet> FlexV1_TraceHistoryByMPG(string profile, int? site, int? controller, int? mPG, DateTime? startDate, DateTime? stopDate);
    }
}

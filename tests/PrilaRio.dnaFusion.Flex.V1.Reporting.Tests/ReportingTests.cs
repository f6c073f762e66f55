/*
 * Tests the Flex reporting queries of DNAFusionDbContext against a throwaway database filled by
 * ReportData. The fixture inserts keycards, trace events, monitor-point groups and access rights.
 * It registers three API keys, one per client type and platform, in the ServiceManager singleton.
 * Each report is run with the desktop key for the full, ordered result and with the mobile keys to
 * check that the result is cut to its first 200 rows. Unknown or null keys must be refused with
 * FlexPermissionException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PrilaRio.dnaFusion.Flex.Common;
using PrilaRio.dnaFusion.Tests;
using Xunit;

namespace PrilaRio.dnaFusion.Flex.V1.Reporting.Tests
{
    /// <summary>
    /// Report data: user 7 holds keycards 1001 and 1002; 250 events of card 1001 at door 3 of site 1, controller 2
    /// (a point of monitor-point group 5), every other one denied; card 1001 may open door 3 through 250 access rights.
    /// </summary>
    public sealed class ReportData : IDisposable
    {
        /// <summary>
        /// Carries only the fields the permission check reads from a registered client.
        /// </summary>
        private class Client : IClientBase
        {
            public string ApiKey { get; set; }
            public string ProfileName { get; set; }
            public ClientType ClientType { get; set; }
            public DevicePlatform DevicePlatform { get; set; }
        }

        /// <summary>
        /// One key each for a Windows desktop client, an Android mobile client and an iOS mobile
        /// client.
        /// </summary>
        public const string Desktop = "desktop-key", Android = "android-key", IOS = "ios-key";

        public ReportData()
        {
            Database = new NPowerDNA();
            // Events 1 to 250 fall one minute apart from 00:01 to 04:10, so half are granted and
            // half denied. The door-forced row has no key number. The Jan 3 row lies outside the
            // one-day range. The access-rights descriptions run from "Level 999" down to "Level
            // 750", so an ascending sort reverses the insert order.
            Database.Execute(@"
INSERT INTO dbo.""Keycard"" (""KeycardID"", ""KeyNumber"", ""UserID"", ""TenantID"") VALUES (1, 1001, 7, 2), (2, 1002, 7, 2), (3, 2001, 8, 2);
INSERT INTO dbo.""TraceHistory"" (""EventDateTime"", ""Site"", ""Controller"", ""RDR_PTNumber"", ""KeyNumber"", ""AccessGranted"", ""AccessDenied"", ""TransactionDescription"")
    SELECT timestamp '2024-01-01 00:00' + i * interval '1 minute', 1, 2, 3, 1001, i % 2 = 0, i % 2 = 1, 'Access ' || i FROM generate_series(1, 250) i;
INSERT INTO dbo.""TraceHistory"" (""EventDateTime"", ""Site"", ""Controller"", ""RDR_PTNumber"", ""KeyNumber"", ""AccessGranted"", ""AccessDenied"", ""TransactionDescription"") VALUES
    ('2024-01-01 12:00', 1, 2, 3, NULL, false, false, 'Door forced'),
    ('2024-01-01 12:00', 1, 2, 4, 2001, true, false, 'Other door'),
    ('2024-01-03 12:00', 1, 2, 3, 1001, true, false, 'Next day');
INSERT INTO dbo.""MonitorPointGroupPoints"" VALUES (1, 2, 5, 3), (1, 2, 6, 4);
INSERT INTO dbo.""AccessRights"" (""KeycardID"", ""AccessLevel"", ""Site"", ""SSP"", ""DoorID"", ""Description"", ""CardHolder"")
    SELECT 1, i, 1, 2, 3, 'Level ' || (1000 - i), 'Holder ' || (1000 - i) FROM generate_series(1, 250) i;
INSERT INTO dbo.""AccessRights"" (""KeycardID"", ""AccessLevel"", ""Site"", ""SSP"", ""DoorID"", ""Description"", ""CardHolder"") VALUES
    (3, 1, 1, 2, 4, 'Other', 'Other holder');");

            // Every key has the Admin profile, so only client type and platform differ between the
            // three result sets.
            Singleton<ServiceManager>.Instance.Add(new Client { ApiKey = Desktop, ProfileName = "Admin", ClientType = ClientType.Desktop, DevicePlatform = DevicePlatform.Windows });
            Singleton<ServiceManager>.Instance.Add(new Client { ApiKey = Android, ProfileName = "Admin", ClientType = ClientType.Mobile, DevicePlatform = DevicePlatform.Android });
            Singleton<ServiceManager>.Instance.Add(new Client { ApiKey = IOS, ProfileName = "Admin", ClientType = ClientType.Mobile, DevicePlatform = DevicePlatform.IOS });
        }

        public NPowerDNA Database { get; private set; }

        public void Dispose()
        {
            // The keys are removed from the process-wide singleton, so they do not outlive this
            // class.
            foreach (string key in new[] { Desktop, Android, IOS })
                Singleton<ServiceManager>.Instance.Remove(key);
            Database.Dispose();
        }
    }

    /// <summary>
    /// One ReportData instance serves every test in this class.
    /// </summary>
    public class ReportingTests : IClassFixture<ReportData>
    {
        /// <summary>
        /// One whole day, from 00:00:00 to 23:59:59 on Jan 1, which leaves out the Jan 3 event.
        /// </summary>
        private static readonly DateTime Start = new DateTime(2024, 1, 1), Stop = new DateTime(2024, 1, 1, 23, 59, 59);

        private readonly DNAFusionDbContext context;

        public ReportingTests(ReportData data)
        {
            context = new DNAFusionDbContext("Data Source=Localhost;Initial Catalog=NPowerDNA;Integrated Security=SSPI;");
        }

        /// <summary>
        /// Runs the query with the desktop key and checks the row count and the order by the given
        /// key. Ties are allowed because only the keys are compared. Android must return the first
        /// 200 desktop rows in the same order, and iOS exactly 200. With 250 rows that is 250 for
        /// the desktop and 200 for each mobile client.
        /// </summary>
        private static void AssertCapped<T, TKey>(Func<string, IQueryable<T>> query, Func<T, TKey> order, bool descending, int expected)
        {
            T[] all = query(ReportData.Desktop).ToArray();
            Assert.Equal(expected, all.Length);
            TKey[] keys = all.Select(order).ToArray();
            Assert.Equal(descending ? keys.OrderByDescending(k => k).ToArray() : keys.OrderBy(k => k).ToArray(), keys);

            Assert.Equal(all.Take(200).Select(order).ToArray(), query(ReportData.Android).ToArray().Select(order).ToArray());
            Assert.Equal(200, query(ReportData.IOS).Count());
        }

        [Fact]
        public void TraceHistoryByUserIDIsNewestFirstAndCappedForMobiles()
        {
            // User 7's card 1001 has the 250 timed events. The door-forced row has no card, and
            // "Other door" belongs to user 8's card.
            AssertCapped(key => context.TraceHistoryByUserID(key, 7, Start, Stop, true, true), p => p.EventDateTime, true, 250);
            Assert.All(context.TraceHistoryByUserID(ReportData.Desktop, 7, Start, Stop, true, false), p => Assert.StartsWith("Access ", p.TransactionDescription));
            // With the first flag false, only 125 of the 250 remain, matching the pattern in which
            // every other event is granted.
            Assert.Equal(125, context.TraceHistoryByUserID(ReportData.Desktop, 7, Start, Stop, false, true).Count());
        }

        [Fact]
        public void TraceHistoryByDoorIsNewestFirstAndCappedForMobiles()
        {
            // 251 counts the 250 card events and the door-forced row at door 3. With the first
            // flag true the count drops to 250, leaving out that row, which has no card.
            AssertCapped(key => context.TraceHistoryByDoor(key, 1, 2, 3, Start, Stop, false, true, true), p => p.EventDateTime, true, 251);
            Assert.Equal(250, context.TraceHistoryByDoor(ReportData.Desktop, 1, 2, 3, Start, Stop, true, true, true).Count());
        }

        [Fact]
        public void TraceHistoryByMPGIsNewestFirstAndCappedForMobiles()
        {
            // Group 5 holds door 3, which gives 251 events. Group 6 holds only door 4, which gives
            // the single "Other door" event.
            AssertCapped(key => context.TraceHistoryByMPG(key, 1, 2, 5, Start, Stop), p => p.EventDateTime, true, 251);
            Assert.Equal(new[] { "Other door" }, context.TraceHistoryByMPG(ReportData.Desktop, 1, 2, 6, Start, Stop).Select(p => p.TransactionDescription).ToArray());
        }

        [Fact]
        public void HasAccessToByUserIDListsTheUsersKeycardsByDescription()
        {
            // Keycard 1 of user 7 has 250 rights, sorted ascending by description. User 8 has only
            // the keycard 3 right.
            AssertCapped(key => context.HasAccessToByUserID(key, 7), p => p.Description, false, 250);
            Assert.Equal(new[] { "Other" }, context.HasAccessToByUserID(ReportData.Desktop, 8).Select(p => p.Description).ToArray());
            // KeyNumber comes back as a decimal. Keycard 1002 has no rights, so the first row
            // belongs to card 1001.
            Assert.Equal(1001m, context.HasAccessToByUserID(ReportData.Desktop, 7).First().KeyNumber);
        }

        [Fact]
        public void HasAccessToDoorListsCardHoldersByName()
        {
            // Door 3 lists the 250 holders of keycard 1 by name. Door 4 lists only the holder of
            // keycard 3.
            AssertCapped(key => context.HasAccessToDoor(key, 1, 2, 3), p => p.CardHolder, false, 250);
            Assert.Equal(new[] { "Other holder" }, context.HasAccessToDoor(ReportData.Desktop, 1, 2, 4).Select(p => p.CardHolder).ToArray());
        }

        [Fact]
        public void ReportsRefuseAnUnknownApiKey()
        {
            Assert.Throws<FlexPermissionException>(() => context.TraceHistoryByUserID("bad-key", 7, Start, Stop, true, true));
            Assert.Throws<FlexPermissionException>(() => context.TraceHistoryByDoor("bad-key", 1, 2, 3, Start, Stop, false, true, true));
            Assert.Throws<FlexPermissionException>(() => context.TraceHistoryByMPG("bad-key", 1, 2, 5, Start, Stop));
            Assert.Throws<FlexPermissionException>(() => context.HasAccessToByUserID("bad-key", 7));
            // A null key is refused in the same way as an unknown key.
            Assert.Throws<FlexPermissionException>(() => context.HasAccessToDoor(null, 1, 2, 3));
        }

        [Fact]
        public void KeycardsAreReadFromTheKeycardTable()
        {
            // Sorted by KeycardID, user 7's keycards give key numbers 1001 and 1002.
            Assert.Equal(new long?[] { 1001, 1002 }, context.dboKeycards.Where(p => p.UserID == 7).OrderBy(p => p.KeycardID).Select(p => p.KeyNumber).ToArray());
            // Every keycard row reads as active.
            Assert.True(context.dboKeycards.All(p => p.Active));
        }

        [Fact]
        public void TraceHistoryReportsDefaultToToday()
        {
            DateTime today = DateTime.Today;
            Assert.Equal(today, TraceHistoryReports.DefaultStart());
            // The default stop is the last second of today, such as 23:59:59, matching the Stop
            // field above.
            Assert.Equal(today.AddDays(1).AddSeconds(-1), TraceHistoryReports.DefaultStop());
        }
    }
}

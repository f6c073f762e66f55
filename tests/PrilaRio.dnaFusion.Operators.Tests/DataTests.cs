/*
 * Integration tests of the data-access code against the NPowerDNA database fixture. Each test
 * seeds rows with raw SQL through the fixture and then checks results through the code under test:
 * setting and card-type lookups, the profile rights audit with its date filter and per-right
 * comparison, and the add, change, revert, save and delete cycle of DNAFusionDbContext. All
 * classes in the collection share one database and seeded rows are not removed, so each test uses
 * its own names and IDs.
 */
using System;
using System.Collections;
using System.Linq;
using PrilaRio.dnaFusion.Tests;
using Telerik.OpenAccess;
using Xunit;

namespace PrilaRio.dnaFusion.Operators.Tests
{
    /// <summary>
    /// xUnit builds one NPowerDNA for the whole "NPowerDNA" collection and passes it to this
    /// constructor; tests in one collection do not run in parallel.
    /// </summary>
    [Collection("NPowerDNA")]
    public class DataTests
    {
        private readonly NPowerDNA db;

        public DataTests(NPowerDNA db)
        {
            this.db = db;
        }

        [Fact]
        public void SettingsLookupReadsTheGlobalSettingElseKeepsTheDefault()
        {
            // The first row is stored for station GLOBALDNA and the second only for STATION1. The
            // assertions expect the lookup to read only the GLOBALDNA row and otherwise keep the
            // default given to the constructor.
            db.Execute("INSERT INTO dbo.\"DNASetting\" (\"SettingName\", \"StationName\", \"StringSetting1\") VALUES " +
                       "('LOOKUP LOBBY', 'GLOBALDNA', 'Lobby doors'), ('LOOKUP STATION', 'STATION1', 'Station only')");

            Assert.Equal("Lobby doors", new DescriptionLookup("Doors") { Lookup = typeof(SettingsLookup), Key = "LOOKUP LOBBY" }.Description);
            Assert.Equal("Doors", new DescriptionLookup("Doors") { Lookup = typeof(SettingsLookup), Key = "LOOKUP STATION" }.Description);
        }

        [Fact]
        public void CustomCardTypesLookupNamesOnlyCustomCardTypes()
        {
            // Card type 41 has SystemType 1 and 42 has SystemType 0. Only 41 is expected to take
            // its description; 42 keeps the default "Card 42".
            db.Execute("INSERT INTO dbo.\"DNACardType\" (\"ID\", \"Description\", \"SystemType\") VALUES (41, 'Visitor badge', 1), (42, 'Wiegand 26', 0)");

            Assert.Equal("Visitor badge", new DescriptionLookup("Card 41") { Lookup = typeof(CustomCardTypesLookup), Key = "41" }.Description);
            Assert.Equal("Card 42", new DescriptionLookup("Card 42") { Lookup = typeof(CustomCardTypesLookup), Key = "42" }.Description);
        }

        [Fact]
        public void AuditListsTheRightsChangesOfAProfileAndComparesThem()
        {
            // 80 * 8 = 640 bits, which is 80 bytes of rights.
            BitArray before = new BitArray(80 * 8);
            BitArray after = new BitArray(80 * 8);
            UserRights.ALLOWEDITRDR.SetValue(1, after);
            UserRights.CardField1.SetValue(3, before);
            UserRights.CardField1.SetValue(2, after);
            // Builds PostgreSQL bytea hex literals such as '\xA1B2' from the byte form of each
            // BitArray (BitConverter's dashes removed). The after rights go in first, matching
            // OperatorRights, and the before rights second, matching OrgOperatorRights.
            string rights = "'\\x" + BitConverter.ToString(after.ToByteArray()).Replace("-", "") + "', '\\x" + BitConverter.ToString(before.ToByteArray()).Replace("-", "") + "'";
            // Three rows for 'Audited': two with RightsChanged = 1 on 5 and 1 March, one with 0 on
            // 2 March. The 'Other' row checks that rows are filtered by profile name.
            db.Execute("INSERT INTO dbo.\"DNAOperatorProfiles_Audit\" (\"ProfileName\", \"OperatorRights\", \"OrgOperatorRights\", \"RightsChanged\", \"DateChanged\", \"ChangedBy\") VALUES " +
                       "('Audited', " + rights + ", 1, '2024-03-05 10:00', 'admin'), " +
                       "('Audited', " + rights + ", 1, '2024-03-01 09:00', 'admin'), " +
                       "('Audited', " + rights + ", 0, '2024-03-02 09:00', 'admin'), " +
                       "('Other', " + rights + ", 1, '2024-03-02 09:00', 'admin')");

            DNAFusionDbContext context = DNAFusionDbContext.FromODBC();
            // Only RightsChanged rows of the named profile are expected, oldest first: 1 March,
            // then 5 March.
            Assert.Equal(new[] { new DateTime(2024, 3, 1, 9, 0, 0), new DateTime(2024, 3, 5, 10, 0, 0) },
                context.Audit("Audited").Select(p => p.DateChanged).ToArray());
            // A 4 to 6 March range leaves only the 5 March row; a null start (next assertion)
            // leaves the lower end open, so both rows count.
            Assert.Equal(new[] { new DateTime(2024, 3, 5, 10, 0, 0) },
                context.Audit("Audited", new DateTime(2024, 3, 4), new DateTime(2024, 3, 6)).Select(p => p.DateChanged).ToArray());
            Assert.Equal(2, context.Audit("Audited", null, new DateTime(2024, 3, 6)).Count());

            // The first row is 1 March. Its changes are expected in the order CardField1 (3 to 2,
            // "Read-Write" to "Read Only") and then ALLOWEDITRDR (0 to 1, "Denied" to "Granted").
            ComparisonData[] changes = context.Audit("Audited").First().ComparedRights.ToArray();
            Assert.Equal(new[] { UserRights.CardField1, UserRights.ALLOWEDITRDR }, changes.Select(p => p.UserRight).ToArray());
            Assert.Equal(new[] { "Read-Write", "Denied" }, changes.Select(p => p.ValueBefore).ToArray());
            Assert.Equal(new[] { "Read Only", "Granted" }, changes.Select(p => p.ValueAfter).ToArray());
        }

        [Fact]
        public void UnitOfWorkAddsChangesSavesAndDeletes()
        {
            // Kept as the unit-of-work interface and also cast to the concrete context, which
            // exposes IsNew, IsDirty and IsRemoved.
            IDNAFusionDbContextUnitOfWork work = new DNAFusionDbContext(DNAFusionDbContext.LoadConnection("DNA Reports"));
            DNAFusionDbContext context = (DNAFusionDbContext)work;
            dboDNASetting setting = new dboDNASetting { SettingName = "UOW TEST", StationName = "GLOBALDNA", ValueSetting1 = 1, DateSetting = new DateTime(2024, 1, 2) };

            work.Add(setting);
            Assert.True(context.IsNew(setting));
            work.SaveChanges();
            Assert.False(context.IsNew(setting));
            // SaveChanges is expected to fill in a nonzero SettingID.
            Assert.NotEqual(0, setting.SettingID);

            setting.StringSetting1 = "changed";
            Assert.True(context.IsDirty(setting));
            // ClearChanges is expected to undo the unsaved edit and bring StringSetting1 back to
            // its null value.
            work.ClearChanges();
            Assert.Null(setting.StringSetting1);
            setting.StringSetting1 = "saved";
            work.SaveChanges();

            // A second context reads the row by key, so the check sees what was stored in the
            // database and not the first context's objects.
            IDNAFusionDbContextUnitOfWork other = DNAFusionDbContext.FromODBC();
            dboDNASetting stored = other.GetObjectByKey<dboDNASetting>(new ObjectKey(typeof(dboDNASetting).FullName, setting.SettingID));
            Assert.Equal("saved", stored.StringSetting1);
            Assert.Equal(new DateTime(2024, 1, 2), stored.DateSetting);

            other.Delete(stored);
            Assert.True(((DNAFusionDbContext)other).IsRemoved(stored));
            other.SaveChanges();
            // After the second context deletes and saves, the first context is expected to find no
            // "UOW TEST" row.
            Assert.Empty(work.GetAll<dboDNASetting>().Where(p => p.SettingName == "UOW TEST"));
        }
    }
}

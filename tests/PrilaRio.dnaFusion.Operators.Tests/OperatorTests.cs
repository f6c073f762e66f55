/*
 * Tests of operator log-on and rights evaluation against the DNAAuditTrails lists in memory. The
 * constructor runs before each test: it empties the shared Operators and Profiles lists and adds
 * one "Guards" profile at Regional level whose rights grant ALLOWEDITRDR (1) and set CardField1 to
 * 2. Operator() adds a record linked to that profile. Each log-on test adjusts the record and then
 * checks the returned flag, the message and the counters. The last two tests evaluate rights bit
 * arrays directly.
 */
using System;
using System.Collections;
using System.Linq;
using PrilaRio.dnaFusion.Library;
using PrilaRio.dnaFusion.Tests;
using Xunit;

namespace PrilaRio.dnaFusion.Operators.Tests
{
    [Collection("NPowerDNA")]
    public class OperatorTests
    {
        private readonly NPowerDNA db;

        public OperatorTests(NPowerDNA db)
        {
            this.db = db;
            // DNAAuditTrails lists are reached through the type and outlive a test, so they are
            // emptied before each test is seeded.
            DNAAuditTrails.Operators.Clear();
            DNAAuditTrails.Profiles.Clear();
            BitArray rights = new BitArray(80 * 8);
            UserRights.ALLOWEDITRDR.SetValue(1, rights);
            UserRights.CardField1.SetValue(2, rights);
            DNAOperatorProfile profile = new DNAOperatorProfile { ProfileName = "Guards", OperatorAdminLevel = (int)AdminLevel.Regional };
            // The rights bytes are stored at index 0 of the profile.
            profile[0] = rights.ToByteArray();
            DNAAuditTrails.Profiles.Add(profile);
        }

        private static Library.DNAOperator Operator(string name)
        {
            // Baseline: enabled, web use allowed, ID 12, created 30 days ago, last log-on a day
            // ago, 4 log-ons and 1 failed attempt. The success test expects 5 log-ons and 0
            // attempts afterwards.
            Library.DNAOperator record = new Library.DNAOperator
            {
                UserName = name, OperatorPassword = "secret", OperatorEnabled = 1, AllowWebUse = 1, OperatorID = 12,
                Creation = DateTime.Now.AddDays(-30), LastLogon = DateTime.Now.AddDays(-1), Logons = 4, Attempts = 1,
                ProfileName = "Guards"
            };
            // This right is set on the operator record itself, apart from the profile's bits. The
            // log-on test expects it to read 3 while ALLOWEDITRDR reads 1 from the profile.
            record[(uint)UserRights.ALLOWCTRLMP] = 3;
            DNAAuditTrails.Operators.Add(record);
            return record;
        }

        [Fact]
        public void TestingOperatorLogsInWithEveryRight()
        {
            TestingOperator tester = new TestingOperator();
            string message;

            // An empty password is expected to succeed, and every right is expected to read 3.
            Assert.True(tester.Login("tester", "", out message));
            Assert.Equal("Login was successful", message);
            Assert.Equal("tester", tester.UserName);
            Assert.All(tester.Rights, p => Assert.Equal(3, p.Value));
        }

        [Fact]
        public void OperatorLogsInThroughTheDnaFusionLibrary()
        {
            Library.DNAOperator record = Operator("Guard1");
            Operators.DNAOperator login = new Operators.DNAOperator();
            string message;

            // The record is named "Guard1", so the name match is expected to ignore case, and
            // UserName is expected to keep the stored spelling.
            Assert.True(login.Login("GUARD1", "secret", out message), message);
            Assert.Equal("Login was successful", message);
            Assert.Equal(5, record.Logons);
            Assert.Equal(0, record.Attempts);
            Assert.True((DateTime.Now - record.LastLogon).TotalMinutes < 1);
            Assert.Equal("Guard1", login.UserName);
            Assert.Equal(12, login.Id);
            Assert.True(login.AllowWebUse);
            Assert.Equal("Guards", login.Profile.Name);
            Assert.Equal(AdminLevel.Regional, login.Profile.Level);
            Assert.Equal(3, login.Rights.Single(p => p.UserRight == UserRights.ALLOWCTRLMP).Value);
            Assert.Equal(0, login.Rights.Single(p => p.UserRight == UserRights.ALLOWCTRLCP).Value);
            Assert.Equal(1, UserRights.ALLOWEDITRDR.Value(login));
        }

        [Theory]
        [InlineData("disabled", "secret", "Operator is currently disabled")]
        [InlineData("password", "wrong", "Either username or password is invalid")]
        [InlineData("unknown", "secret", "Either username or password is invalid")]
        [InlineData("expired", "secret", "Operator account has EXPIRED!")]
        [InlineData("logons", "secret", "Operator account has EXPIRED (Max Logons)!")]
        [InlineData("locked", "secret", "Account is locked\nAccount must be reset by administrator")]
        [InlineData("lockout", "secret", "Account is locked")]
        public void OperatorLoginRefusesAsTheAccountSays(string account, string password, string expected)
        {
            Library.DNAOperator record = Operator(account);
            switch (account)
            {
                case "disabled": record.OperatorEnabled = 0; break;
                case "unknown": record.UserName = "someone else"; break;
                // ActiveDays 30 with Creation 30 days back: the account is expected to be expired.
                case "expired": record.ActiveDays = 30; break;
                // LogonLimit 4 equals the 4 log-ons already counted.
                case "logons": record.LogonLimit = 4; break;
                // Attempts have reached LogFailedAttempts and no lockout length is set, so the
                // lock is expected to need an administrator reset.
                case "locked": record.LogFailedAttempts = 3; record.Attempts = 3; break;
                // With a 15-minute lockout and a last log-on 5 minutes ago, the account is still
                // within the lockout window.
                case "lockout": record.LogFailedAttempts = 3; record.Attempts = 3; record.LockoutLength = 15; record.LastLogon = DateTime.Now.AddMinutes(-5); break;
            }
            string message;

            Assert.False(new Operators.DNAOperator().Login(account, password, out message));
            Assert.Equal(expected, message);
            // A refused log-on is expected to leave the log-on count at 4.
            Assert.Equal(4, record.Logons);
        }

        [Fact]
        public void OperatorLoginIgnoresAnExpiredLockout()
        {
            Library.DNAOperator record = Operator("Guard2");
            record.LogFailedAttempts = 3;
            record.Attempts = 3;
            record.LockoutLength = 15;
            // 20 minutes have passed since the last log-on, more than the 15-minute lockout, so
            // the lock no longer applies.
            record.LastLogon = DateTime.Now.AddMinutes(-20);
            string message;

            Assert.True(new Operators.DNAOperator().Login("Guard2", "secret", out message), message);
        }

        [Fact]
        public void OperatorLoginLocksTheAccountAfterItsFailedAttempts()
        {
            Library.DNAOperator record = Operator("Guard3");
            record.LogFailedAttempts = 3;
            record.Attempts = 0;
            string message;

            // Each wrong password is expected to count one attempt, taking Attempts from 0 to 3
            // while the message stays generic.
            for (int i = 0; i < 3; i++)
            {
                Assert.False(new Operators.DNAOperator().Login("Guard3", "wrong", out message));
                Assert.Equal("Either username or password is invalid", message);
            }
            Assert.Equal(3, record.Attempts);

            // From now on, both a wrong and the right password are expected to get the locked
            // message.
            Assert.False(new Operators.DNAOperator().Login("Guard3", "wrong", out message));
            Assert.Equal("Account is locked\nAccount must be reset by administrator", message);
            Assert.False(new Operators.DNAOperator().Login("Guard3", "secret", out message));
            Assert.Equal("Account is locked\nAccount must be reset by administrator", message);
            Assert.Equal(4, record.Logons);
        }

        [Fact]
        public void RightsEvaluateByTheProfileBitsAndTheSecurityLevel()
        {
            // Only the high-level ALLOWEDITRDR_H bit is set, not ALLOWEDITRDR itself.
            BitArray rights = new BitArray(80 * 8);
            UserRights.ALLOWEDITRDR_H.SetValue(1, rights);
            UserRights.CardField1.SetValue(2, rights);
            UserRights.CardField2.SetValue(1, rights);
            UserRights.CardField3.SetValue(3, rights);

            ControlPermissions normal = UserRights.ALLOWEDITRDR.ToControlPermissions(rights);
            // At DNASecurityLevel.High the right is expected to be read from its _H bit, so it is
            // granted here while the normal level is not.
            ControlPermissions high = UserRights.ALLOWEDITRDR.ToControlPermissions(null, DNASecurityLevel.High, rights);
            Assert.False(normal.IsEnabled || normal.IsVisible);
            Assert.True(high.IsEnabled && high.IsVisible);

            // The byte-array overload is expected to give the same result as the BitArray
            // overload.
            ControlPermissions readOnly = UserRights.CardField1.ToControlPermissions(rights.ToByteArray());
            Assert.True(readOnly.IsVisible && !readOnly.IsEnabled);
            // Values 2, 1 and 3 are expected to read "Read Only", "*None*" and "Read-Write".
            Assert.Equal("Read Only", UserRights.CardField1.ValueToString(rights));
            Assert.Equal("*None*", UserRights.CardField2.ValueToString(rights));
            Assert.Equal("Read-Write", UserRights.CardField3.ValueToString(rights));

            // Combining read-only CardField1 with CardField2 (none) is expected to give neither
            // visible nor enabled.
            ControlPermissions all = new[] { UserRights.CardField1, UserRights.CardField2 }.ToControlPermissions(rights);
            Assert.False(all.IsEnabled || all.IsVisible);
        }

        [Fact]
        public void RightsListKeepsTheRestrictionOfAnEarlierRight()
        {
            BitArray rights = new BitArray(80 * 8);
            UserRights.CardField1.SetValue(2, rights);
            UserRights.CardField3.SetValue(3, rights);
            UserRights.ALLOWEDITRDR_H.SetValue(1, rights);

            // A read-only right followed by a read-write one is expected to stay read-only, so a
            // later right does not lift an earlier restriction.
            ControlPermissions normal = new[] { UserRights.CardField1, UserRights.CardField3 }.ToControlPermissions(rights);
            ControlPermissions high = new[] { UserRights.CardField1, UserRights.ALLOWEDITRDR }.ToControlPermissions(null, DNASecurityLevel.High, rights);
            Assert.True(normal.IsVisible && !normal.IsEnabled);
            Assert.True(high.IsVisible && !high.IsEnabled);
        }
    }
}

/*
 * Tests the UserRights enum and its extension methods, which turn an operator's rights bits into
 * text and into visible/enabled control permissions. Each right's offset attribute gives its first
 * bit and its bit count: check-box rights use one bit and plain combo rights use two. A combo
 * right with a Secondary attribute instead reads two separate rights. Profiles are built through
 * LogIn from raw bytes; other tests fill a 1024-bit BitArray with SetValue and pass it directly.
 * Some rights pick a variant by security level from a context object, and a set of rights combines
 * so that any denial or read-only restriction carries through.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using PrilaRio.dnaFusion.Operators;
using Xunit;

namespace FlexAPI.Operators.Silverlight.Tests
{
    // The rights evaluation the Silverlight client runs on the profile it gets at log-in (007 LoginViewModel,
    // MainPageView, DoorViewModel, AlarmsViewModel). Only the logic types are loaded: no WPF type.
    public class UserRightsTests
    {
        // Built as 007's LoginViewModel builds it from the Flex log-in result.
        private static OperatorProfile LogIn(byte[] rights)
        {
            // The tenant and the trailing list only complete the constructor; these tests read
            // just the profile's Rights.
            var tenants = new[] { new Tenant { ID = 1, Name = "Main", Group = 0, Description = "Main site" } };
            return new OperatorProfile("Guards", rights, AdminLevel.Local, tenants, new[] { 1, 2 });
        }

        [Fact]
        public void CheckBoxRight_GrantedOrDeniedByItsBit()
        {
            // bit 0 (ALLOWCTRLMP) set, bit 1 (ALLOWCTRLCP) clear
            var profile = LogIn(new byte[] { 0x01, 0x00 });

            // Bit 0 is set, so this one-bit right reads 1 and shows Granted, which gives a control
            // that is both visible and enabled.
            Assert.Equal("Granted", UserRights.ALLOWCTRLMP.ValueToString(profile.Rights));
            var granted = UserRights.ALLOWCTRLMP.ToControlPermissions(profile.Rights);
            Assert.True(granted.IsVisible && granted.IsEnabled);

            // Bit 1 is clear in 0x01, so the neighbouring right is denied and its control is
            // hidden and disabled.
            Assert.Equal("Denied", UserRights.ALLOWCTRLCP.ValueToString(profile.Rights));
            var denied = UserRights.ALLOWCTRLCP.ToControlPermissions(profile.Rights);
            Assert.False(denied.IsVisible || denied.IsEnabled);
        }

        [Theory]
        [InlineData(1, "*None*", false, false)]
        [InlineData(2, "Read Only", true, false)]
        [InlineData(3, "Read-Write", true, true)]
        public void ComboRight_TwoBitsGiveNoneReadOnlyOrReadWrite(int value, string text, bool visible, bool enabled)
        {
            var bits = new BitArray(1024);
            // SetValue writes the value across the right's two bits, and the profile must read the
            // same value back after the conversion to bytes.
            UserRights.PersonnelField1.SetValue(value, bits);
            var profile = LogIn(bits.ToByteArray());

            Assert.Equal(value, profile.Rights.Value(UserRights.PersonnelField1));
            Assert.Equal(text, UserRights.PersonnelField1.ValueToString(profile.Rights));
            // Here the rights are converted back to bytes, so the byte[] overload must give the
            // same answer as the BitArray one.
            var permissions = UserRights.PersonnelField1.ToControlPermissions(profile.Rights.ToByteArray());
            Assert.Equal(visible, permissions.IsVisible);
            Assert.Equal(enabled, permissions.IsEnabled);
            // its neighbours keep their own bits
            Assert.Equal(0, UserRights.PersonnelField2.Value(profile.Rights));
            Assert.Equal(0, UserRights.CardField37.Value(profile.Rights));
        }

        // A door as the Flex V1 client has it: its SecurityLevel is the client's own enum with the same members.
        private enum DoorSecurityLevel { Normal, High, Medium, Low, Custom1, Custom2, Custom3, Custom4 }

        /// <summary>
        /// The variant is expected to be found from this object's SecurityLevel property, even
        /// though its type is private to the tests.
        /// </summary>
        private class Door
        {
            public DoorSecurityLevel SecurityLevel { get; set; }
        }

        [Fact]
        public void SecurityLevelVariant_PickedFromTheContextObject()
        {
            var bits = new BitArray(1024);
            UserRights.ALLOWEDITRDR_H.SetValue(1, bits);   // only the high-security variant is granted

            // High selects the _H variant, whose bit is set, so editing is enabled; Medium and
            // Normal select variants that were left clear.
            Assert.True(UserRights.ALLOWEDITRDR.ToControlPermissions(new Door { SecurityLevel = DoorSecurityLevel.High }, bits).IsEnabled);
            Assert.False(UserRights.ALLOWEDITRDR.ToControlPermissions(new Door { SecurityLevel = DoorSecurityLevel.Medium }, bits).IsEnabled);
            Assert.False(UserRights.ALLOWEDITRDR.ToControlPermissions(new Door { SecurityLevel = DoorSecurityLevel.Normal }, bits).IsEnabled);
            // An object without SecurityLevel, or no context object at all, gives a denied result
            // here, since only the variant bit is set.
            Assert.False(UserRights.ALLOWEDITRDR.ToControlPermissions(new object(), bits).IsEnabled);
            Assert.False(UserRights.ALLOWEDITRDR.ToControlPermissions(bits).IsEnabled);

            bits = new BitArray(1024);
            // Custom2 selects the _Custom2 variant, which is set; Custom1 selects one whose bit is
            // clear.
            UserRights.AssignAxsLvl_Custom2.SetValue(1, bits);
            Assert.True(UserRights.AssignAxsLvl.ToControlPermissions(new Door { SecurityLevel = DoorSecurityLevel.Custom2 }, bits).IsEnabled);
            Assert.False(UserRights.AssignAxsLvl.ToControlPermissions(new Door { SecurityLevel = DoorSecurityLevel.Custom1 }, bits).IsEnabled);
        }

        [Theory]
        [InlineData(0, 0, "*None*", false, false)]
        [InlineData(0, 1, "Read Only", true, false)]
        [InlineData(1, 1, "Read-Write", true, true)]
        public void ComboRightWithSecondary_ReadsBothRights(int primary, int secondary, string text, bool visible, bool enabled)
        {
            var bits = new BitArray(1024);
            // CREDENTIALS_EDIT carries a Secondary right: the view bit alone gives Read Only, and
            // edit 1 with view 1 gives Read-Write.
            bits.SetValue(UserRights.CREDENTIALS_EDIT, primary);
            bits.SetValue(UserRights.CREDENTIALS_VIEW, secondary);

            Assert.Equal(text, UserRights.CREDENTIALS_EDIT.ValueToString(bits));
            var permissions = UserRights.CREDENTIALS_EDIT.ToControlPermissions(bits);
            Assert.Equal(visible, permissions.IsVisible);
            Assert.Equal(enabled, permissions.IsEnabled);
        }

        [Fact]
        public void ProfileWithoutRights_DeniesEveryCheckBoxRight()
        {
            // A null rights array must act as if all bits are clear, without throwing.
            var profile = LogIn(null);

            // Value also accepts the profile itself in place of its rights.
            Assert.Equal(0, UserRights.ShowAlarms.Value(profile));
            Assert.False(UserRights.PersonnelTree.ToControlPermissions(profile.Rights).IsVisible);
            // a right without tree attributes restricts nothing
            Assert.True(UserRights.None.ToControlPermissions(profile.Rights).IsEnabled);
        }

        [Fact]
        public void RightsCollection_DeniedWhenOneRightIsDenied()
        {
            var bits = new BitArray(1024);
            UserRights.ShowAlarms.SetValue(1, bits);

            // A single granted right is enabled, but adding ShowEvents, whose bit is clear,
            // disables the combined result.
            Assert.True(new[] { UserRights.ShowAlarms }.ToControlPermissions(bits).IsEnabled);
            Assert.False(new[] { UserRights.ShowEvents, UserRights.ShowAlarms }.ToControlPermissions(bits).IsEnabled);
        }

        [Fact]
        public void RightsCollection_KeepsTheRestrictionOfAnEarlierRight()
        {
            var bits = new BitArray(1024);
            UserRights.PersonnelField1.SetValue(2, bits);   // Read Only
            UserRights.ShowAlarms.SetValue(1, bits);

            // PersonnelField1 at 2 is Read Only (visible, not enabled), and the granted ShowAlarms
            // after it must not lift that restriction.
            var permissions = new[] { UserRights.PersonnelField1, UserRights.ShowAlarms }.ToControlPermissions(bits);
            Assert.True(permissions.IsVisible);
            Assert.False(permissions.IsEnabled);
        }

        [Fact]
        public void PriorityRights_FollowTheirBaseRight()
        {
            // 007 AlarmsViewModel.PriorityToRight: the right for priority p is the base right + (p - 1)
            var bits = new BitArray(1024);
            UserRights.ALLOWACK3.SetValue(1, bits);
            UserRights.RQRDISPTXT1.SetValue(1, bits);

            // Priority 3 gives erAckManual + 2, which must equal ALLOWACK3; the bit set on
            // ALLOWACK3 is read through the cast value, while the base right stays 0.
            Assert.Equal(UserRights.ALLOWACK3, (UserRights)((int)UserRights.erAckManual + 2));
            Assert.Equal(1, ((UserRights)((int)UserRights.erAckManual + 2)).Value(bits));
            Assert.Equal(0, UserRights.erAckManual.Value(bits));
            // cmdDispatch reads 1 after only RQRDISPTXT1 was set, so the two names share the same
            // bits.
            Assert.Equal(1, UserRights.cmdDispatch.Value(bits));
            // Priority 15 gives erAlarmDismiss + 14, which must be ALLOWPURGE15.
            Assert.Equal(UserRights.ALLOWPURGE15, (UserRights)((int)UserRights.erAlarmDismiss + 14));
        }

        [Fact]
        public void EveryRight_HasItsOwnBitsAndATreePlace()
        {
            var seen = new HashSet<int>();
            foreach (UserRights right in Enum.GetValues(typeof(UserRights)))
            {
                if (right == UserRights.None)
                    continue;
                // Every right except None needs exactly one TreeAttribute, a non-empty description
                // and group, and at most one DescriptionAttribute.
                var attributes = right.GetAttributes<Attribute>();
                var offset = right.GetOffsetAttribute();
                var tree = attributes.OfType<TreeAttribute>().Single();
                Assert.NotEmpty(right.Description());
                Assert.NotEmpty(right.Group());
                Assert.NotNull(attributes.OfType<DescriptionAttribute>().SingleOrDefault());
                // A combo box without a Secondary attribute spans two bits; every other right
                // spans one.
                Assert.Equal(tree.ControlType == ControlType.ComboBox && right.GetAttributes<SecondaryAttribute>().Length == 0 ? 2 : 1, offset.BitCount);
                // Skipping here also skips the per-bit loop, so an alias is not reported as
                // overlapping the right it names.
                if (!seen.Add(offset.Offset))
                    continue; // another name of the same right
                // Each further bit of a multi-bit right must be unused, otherwise two rights
                // overlap.
                for (int bit = offset.Offset + 1; bit < offset.Offset + offset.BitCount; bit++)
                    Assert.True(seen.Add(bit), right + " shares bit " + bit);
            }
            // All bits seen must form 0 to n-1 with no gaps; for example, bits 0 to 3 plus a right
            // at bit 5 would fail.
            Assert.Equal(Enumerable.Range(0, seen.Count), seen.OrderBy(p => p));
        }
    }
}

/*
 * Reads and writes the bit fields of an operator's rights bit array, each field located by the
 * OffsetAttribute on a UserRights enum member. It turns those values into display text or into
 * enabled and visible ControlPermissions for UI controls. All metadata comes from reflection over
 * the enum member's attributes: TreeAttribute gives control type and group path,
 * SecondaryAttribute links a right to a partner right, DescriptionAttribute gives a label. Before
 * permissions are computed, ToSecurityLevel swaps some rights for level-specific variants, taking
 * the level from a data context when one is given. The ToControlPermissions overloads convert byte
 * arrays or operators to a BitArray and funnel into the two single-right forms; the sequence forms
 * AND their results.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PrilaRio.dnaFusion.Library;

namespace PrilaRio.dnaFusion.Operators
{
    public static class UserRightsExtension
    {
        #region Bits related functions

        /// <summary>
        /// A null operator reads as 0, the same value as an unset field; a non-null operator must
        /// have a non-null Profile.
        /// </summary>
        public static int Value(this UserRights self, DNAOperator dnaOperator)
        {
            if (dnaOperator == null)
            {
                return 0;
            }
            return self.Value(dnaOperator.Profile.Rights);
        }

        /// <summary>
        /// Reads BitCount bits starting at Offset through GetBits; a right without an
        /// OffsetAttribute reads as 0, and one with two or more makes GetOffsetAttribute throw.
        /// </summary>
        public static int Value(this UserRights self, BitArray rawRights)
        {
            var offset = self.GetOffsetAttribute();
            return offset != null ? rawRights.GetBits<int>(offset.Offset, offset.BitCount) : 0;
        }

        /// <summary>
        /// Unlike Value, there is no null check, so the operator and its Profile must both be
        /// non-null.
        /// </summary>
        public static void SetValue(this UserRights self, int value, DNAOperator dnaOperator)
        {
            self.SetValue(value, dnaOperator.Profile.Rights);
        }

        /// <summary>
        /// Writes the value into the right's bit field in place; a right without an OffsetAttribute
        /// leaves the array unchanged without any error.
        /// </summary>
        public static void SetValue(this UserRights self, int value, BitArray rawRights)
        {
            var offset = self.GetOffsetAttribute();
            if (offset != null)
            {
                rawRights.SetBits(offset.Offset, offset.BitCount, value);
            }
        }

        public static string ValueToString(this UserRights self, BitArray rawRights)
        {
            // GetAttributes returns null for a value with no named member, and the attrs overload
            // then throws from FirstOrDefault.
            return self.ValueToString(rawRights, self.GetAttributes<Attribute>());
        }

        public static string ValueToString(this UserRights self, BitArray rawRights, Attribute[] attrs)
        {
            // Only the first SecondaryAttribute and first TreeAttribute in attrs count; attrs
            // itself must not be null.
            var secondary = attrs.FirstOrDefault(p => p is SecondaryAttribute) as SecondaryAttribute;
            var tree = attrs.FirstOrDefault(p => p is TreeAttribute) as TreeAttribute;

            return self.ValueToString(rawRights, tree, secondary);
        }

        /// <summary>
        /// Text depends on the kind of right: a plain checkbox, a combobox without a secondary, or
        /// any right with a secondary. A right with no TreeAttribute, or values that no branch
        /// matches, produce an empty string.
        /// </summary>
        public static string ValueToString(this UserRights self, BitArray rawRights, TreeAttribute tree, SecondaryAttribute secondary)
        {
            if (tree != null)
            {
                var primaryValue = self.Value(rawRights);

                // a single option right (checkbox) (unchecked / checked)
                if (secondary == null && tree.ControlType == ControlType.CheckBox)
                {
                    // Any value other than 1, including the 0 returned for a missing offset, reads
                    // as Denied.
                    return primaryValue == 1 ? "Granted" : "Denied";
                }
                
                // a primary of a dual control right (combobox along with checkbox) (unchecked / checked)
                // a dual control right (combobox along with checkbox) (unchecked / checked / None)
                if (secondary == null && tree.ControlType == ControlType.ComboBox)
                {
                    // Values outside 1 to 3, such as 0, match no case and fall through to the
                    // final empty string.
                    switch (primaryValue)
                    {
                        // None selected in combobox
                        case 1:
                            return "*None*";

                        // Read Only selected in combobox
                        case 2:
                            return "Read Only";

                        // Read/Write selected in combobox
                        case 3:
                            return "Read-Write";
                    }
                }

                                
                // a secondary of a dual control right
                if (secondary != null)
                {
                    // The partner right named by the SecondaryAttribute is read from the same bit
                    // array; this branch applies whatever the ControlType. Example: primary 0 with
                    // secondary 1 gives Read Only, while primary 1 with secondary 0 matches no
                    // pair and returns an empty string.
                    var secondaryValue = secondary.Right.Value(rawRights);

                    if (primaryValue == 0 &&
                        secondaryValue == 0)
                    {
                        return "*None*";
                    }

                    if (primaryValue == 0 &&
                        secondaryValue == 1)
                    {
                        return "Read Only";
                    }

                    if (primaryValue == 1 &&
                        secondaryValue == 1)
                    {
                        return "Read-Write";
                    }
                }
            }

            return String.Empty;
        }

        public static ControlPermissions ValueToControlPermissions(this UserRights self, BitArray rawRights)
        {
            return self.ValueToControlPermissions(rawRights, self.GetAttributes<Attribute>());
        }

        public static ControlPermissions ValueToControlPermissions(this UserRights self, BitArray rawRights, Attribute[] attrs)
        {
            // Attributes are selected as in the ValueToString overload that takes attrs, with the
            // same non-null requirement.
            var secondary = attrs.FirstOrDefault(p => p is SecondaryAttribute) as SecondaryAttribute;
            var tree = attrs.FirstOrDefault(p => p is TreeAttribute) as TreeAttribute;

            return self.ValueToControlPermissions(rawRights, tree, secondary);
        }

        public static ControlPermissions ValueToControlPermissions(this UserRights self, BitArray rawRights, TreeAttribute tree, SecondaryAttribute secondary)
        {
            // Starting fully enabled and visible means a right without a TreeAttribute, or a value
            // no branch handles, restricts nothing.
            var result = new ControlPermissions { IsEnabled = true, IsVisible = true };

            if (tree != null)
            {
                var primaryValue = self.Value(rawRights);

                // a single option right (checkbox) (unchecked / checked)
                if (secondary == null && tree.ControlType == ControlType.CheckBox)
                {
                    // An unchecked checkbox right, meaning any value but 1, both hides and
                    // disables the control.
                    result.IsEnabled = primaryValue == 1;
                    result.IsVisible = primaryValue == 1;
                    return result;
                }

                // a primary of a dual control right (combobox along with checkbox) (unchecked / checked)
                // a dual control right (combobox along with checkbox) (unchecked / checked / None)
                if (secondary == null && tree.ControlType == ControlType.ComboBox)
                {
                    // None selected in combobox
                    if (primaryValue == 1)
                    {
                        // Combobox value 1 hides and disables; value 2 below only disables; value
                        // 3 or any other value leaves the control enabled and visible.
                        result.IsEnabled = false;
                        result.IsVisible = false;
                        return result;
                    }

                    // Read Only selected in combobox
                    if (primaryValue == 2)
                    {
                        // IsVisible stays true, so the control shows but cannot be used.
                        result.IsEnabled = false;
                        return result;
                    }

                    // Read/Write selected in combobox - Do not update values
                }

                // a secondary of a dual control right
                if (secondary != null)
                {
                    // Primary 0 with secondary 0 hides and disables; primary 0 with secondary 1
                    // shows but disables; any nonzero primary leaves the control enabled and
                    // visible, whatever the secondary holds.
                    var secondaryValue = secondary.Right.Value(rawRights);

                    if (primaryValue == 0 &&
                        secondaryValue == 0)
                    {
                        result.IsEnabled = false;
                        result.IsVisible = false;
                    }
                    else if (primaryValue == 0 &&
                        secondaryValue == 1)
                    {
                        result.IsEnabled = false;
                    }
                }
            }

            return result;
        }

        #endregion

        #region editor functions

        /// <summary>
        /// Returns the first DescriptionAttribute text and falls back to ToString when the
        /// attribute is absent or its text is null or empty; a value with no named member therefore
        /// comes back as its number.
        /// </summary>
        public static string Description(this UserRights self)
        {
            var attrs = self.GetAttributes<DescriptionAttribute>();
            if (attrs != null)
            {
                var desc = attrs.FirstOrDefault();
                if (desc != null)
                {
                    var value = desc.Description;
                    if (!String.IsNullOrEmpty(value))
                    {
                        return value;
                    }
                }
            }

            return self.ToString();
        }

        /// <summary>
        /// Returns the first TreeAttribute's FullPath, or an empty string when there is none or the
        /// value has no named member.
        /// </summary>
        public static string Group(this UserRights self)
        {
            var attrs = self.GetAttributes<TreeAttribute>();
            if (attrs != null)
            {
                var group = attrs.FirstOrDefault();
                if (group != null)
                {
                    return group.FullPath;
                }
            }

            return String.Empty;
        }

        #endregion

        #region Helper Functions

        /// <summary>
        /// Finds the enum field whose name equals ToString and reads attributes of type T declared
        /// on it, ignoring inheritance. A value with no named member gives null, while a field
        /// without such attributes gives an empty array. When two members share a numeric value,
        /// ToString picks one name and only that member's attributes are read.
        /// </summary>
        public static T[] GetAttributes<T>(this UserRights self)
        {
            var memInfo = self.GetType().GetField(self.ToString());

            return memInfo != null ? memInfo.GetCustomAttributes(typeof(T), false) as T[] : null;
        }

        /// <summary>
        /// Returns null for no OffsetAttribute or no named member, and throws for several, so each
        /// right maps to at most one bit field.
        /// </summary>
        public static OffsetAttribute GetOffsetAttribute(this UserRights self)
        {
            var offsets = self.GetAttributes<OffsetAttribute>();
            if (offsets == null || offsets.Length == 0)
            {
                return null;
            }
            
            if (offsets.Length > 1)
            {
                throw new Exception("Field must only have one offset attribute");
            }

            return offsets[0];
        }

        #endregion

        /// <summary>
        /// Maps a right to its security-level variant. For the rights listed below, High, Medium
        /// and Low select the matching variant, while Normal, the custom levels and any
        /// unrecognised level keep the right as given. Every other right is returned unchanged.
        /// Example: ViewHdwACM with level Medium becomes ViewHdwACM_M, whose own bit field is then
        /// read.
        /// </summary>
        internal static UserRights ToSecurityLevel(this UserRights userRight, object dataContext, 
            DNASecurityLevel securityLevel = DNASecurityLevel.Normal)
        {
            var sl = securityLevel;
            if (dataContext != null)
            {
                // A non-null data context replaces the securityLevel argument, so callers that
                // pass both end up with the context's level.
                var element = new SecurityLevelElement(dataContext);
                sl = element.SecurityLevel;
            }

            switch (userRight)
            {
                case UserRights.ALLOWEDITRDR:
                    if (sl == DNASecurityLevel.High)
                    {
                        return UserRights.ALLOWEDITRDR_H;
                    }

                    if (sl == DNASecurityLevel.Medium)
                    {
                        return UserRights.ALLOWEDITRDR_M;
                    }

                    if (sl == DNASecurityLevel.Low)
                    {
                        return UserRights.ALLOWEDITRDR_L;
                    }

                    break;

                case UserRights.ViewHdwACM:
                    if (sl == DNASecurityLevel.High)
                    {
                        return UserRights.ViewHdwACM_H;
                    }

                    if (sl == DNASecurityLevel.Medium)
                    {
                        return UserRights.ViewHdwACM_M;
                    }

                    if (sl == DNASecurityLevel.Low)
                    {
                        return UserRights.ViewHdwACM_L;
                    }

                    break;

                case UserRights.AllowCtrlAcmForce:
                    if (sl == DNASecurityLevel.High)
                    {
                        return UserRights.AllowCtrlAcmForce_H;
                    }

                    if (sl == DNASecurityLevel.Medium)
                    {
                        return UserRights.AllowCtrlAcmForce_M;
                    }

                    if (sl == DNASecurityLevel.Low)
                    {
                        return UserRights.AllowCtrlAcmForce_L;
                    }

                    break;

                case UserRights.AllowCtrlAcmHeld:
                    if (sl == DNASecurityLevel.High)
                    {
                        return UserRights.AllowCtrlAcmHeld_H;
                    }

                    if (sl == DNASecurityLevel.Medium)
                    {
                        return UserRights.AllowCtrlAcmHeld_M;
                    }

                    if (sl == DNASecurityLevel.Low)
                    {
                        return UserRights.AllowCtrlAcmHeld_L;
                    }

                    break;

                // These variants carry the level letter without an underscore.
                case UserRights.RqrCtrlTextACM:
                    if (sl == DNASecurityLevel.High)
                    {
                        return UserRights.RqrCtrlTextACMH;
                    }

                    if (sl == DNASecurityLevel.Medium)
                    {
                        return UserRights.RqrCtrlTextACMM;
                    }

                    if (sl == DNASecurityLevel.Low)
                    {
                        return UserRights.RqrCtrlTextACML;
                    }

                    break;

                case UserRights.AllowCtrlAcmUnlock:
                    if (sl == DNASecurityLevel.High)
                    {
                        return UserRights.AllowCtrlAcmUnlock_H;
                    }

                    if (sl == DNASecurityLevel.Medium)
                    {
                        return UserRights.AllowCtrlAcmUnlock_M;
                    }

                    if (sl == DNASecurityLevel.Low)
                    {
                        return UserRights.AllowCtrlAcmUnlock_L;
                    }

                    break;

                case UserRights.AllowCtrlAcmMode:
                    if (sl == DNASecurityLevel.High)
                    {
                        return UserRights.AllowCtrlAcmMode_H;
                    }

                    if (sl == DNASecurityLevel.Medium)
                    {
                        return UserRights.AllowCtrlAcmMode_M;
                    }

                    if (sl == DNASecurityLevel.Low)
                    {
                        return UserRights.AllowCtrlAcmMode_L;
                    }

                    break;

                case UserRights.TraceACM:
                    if (sl == DNASecurityLevel.High)
                    {
                        return UserRights.TraceACM_H;
                    }

                    if (sl == DNASecurityLevel.Medium)
                    {
                        return UserRights.TraceACM_M;
                    }

                    if (sl == DNASecurityLevel.Low)
                    {
                        return UserRights.TraceACM_L;
                    }

                    break;

                case UserRights.ALLOWASSIGNRDR:
                    if (sl == DNASecurityLevel.High)
                    {
                        return UserRights.ALLOWASSIGNRDR_H;
                    }

                    if (sl == DNASecurityLevel.Medium)
                    {
                        return UserRights.ALLOWASSIGNRDR_M;
                    }

                    if (sl == DNASecurityLevel.Low)
                    {
                        return UserRights.ALLOWASSIGNRDR_L;
                    }

                    break;

                // These variants spell out the full level word.
                case UserRights.AssignAxsLvl:
                    if (sl == DNASecurityLevel.High)
                    {
                        return UserRights.AssignAxsLvl_High;
                    }

                    if (sl == DNASecurityLevel.Medium)
                    {
                        return UserRights.AssignAxsLvl_Medium;
                    }

                    if (sl == DNASecurityLevel.Low)
                    {
                        return UserRights.AssignAxsLvl_Low;
                    }

                    break;
                default:
                    // Rights without level variants pass through unchanged.
                    return userRight;
            }

            // Reached when a listed right meets Normal, a custom level or an out-of-range level.
            return userRight;
        }

        #region ToControlPermissions implementations

        /// <summary>
        /// Combines the rights with logical AND: the control is enabled only if every right enables
        /// it and visible only if every right shows it. An empty sequence leaves both true.
        /// Example: one right giving enabled and visible plus another giving disabled and visible
        /// yields disabled and visible.
        /// </summary>
        public static ControlPermissions ToControlPermissions(this IEnumerable<UserRights> userRights, object dataContext, BitArray rawRights)
        {
            var result = new ControlPermissions { IsEnabled = true, IsVisible = true };

            // Stop checking once any UserRight is neither enabled nor visible
            foreach (var userRight in userRights)
            {
                // Each right is first mapped through ToSecurityLevel using the data context, with
                // Normal as the fallback level.
                var permissions = userRight.ToControlPermissions(dataContext, rawRights);
                result.IsEnabled = result.IsEnabled && permissions.IsEnabled;
                result.IsVisible = result.IsVisible && permissions.IsVisible;

                if (!result.IsEnabled && !result.IsVisible)
                {
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// The explicit level takes effect only when dataContext is null, because a context
        /// overrides it in ToSecurityLevel.
        /// </summary>
        public static ControlPermissions ToControlPermissions(this IEnumerable<UserRights> userRights, object dataContext, DNASecurityLevel securityLevel, BitArray rawRights)
        {
            var result = new ControlPermissions { IsEnabled = true, IsVisible = true };

            // Stop checking once any UserRight is neither enabled nor visible
            foreach (var userRight in userRights)
            {
                var permissions = userRight.ToControlPermissions(dataContext, securityLevel, rawRights);
                result.IsEnabled = result.IsEnabled && permissions.IsEnabled;
                result.IsVisible = result.IsVisible && permissions.IsVisible;

                if (!result.IsEnabled && !result.IsVisible)
                {
                    break;
                }
            }

            return result;
        }
        
        public static ControlPermissions ToControlPermissions(this IEnumerable<UserRights> userRights, object dataContext, DNAOperator dnaOperator)
        {
            // The operator and its Profile must be non-null, since they are dereferenced without a
            // check.
            return userRights.ToControlPermissions(dataContext, dnaOperator.Profile.Rights);
        }

        /// <summary>
        /// The int is cast to DNASecurityLevel without a range check; values outside 0 to 7 match
        /// no level and leave the rights unchanged. BitArray takes the least significant bit of
        /// each byte first, so byte[] { 0x02 } sets only index 1.
        /// </summary>
        public static ControlPermissions ToControlPermissions(this IEnumerable<UserRights> userRights, object dataContext, int securityLevel, byte[] rawRights)
        {
            return userRights.ToControlPermissions(dataContext, (DNASecurityLevel)securityLevel, new BitArray(rawRights));
        }

        /// <summary>
        /// Without an explicit level, rights keep their names unless the data context supplies a
        /// level.
        /// </summary>
        public static ControlPermissions ToControlPermissions(this IEnumerable<UserRights> userRights, object dataContext, byte[] rawRights)
        {
            return userRights.ToControlPermissions(dataContext, new BitArray(rawRights));
        }

        /// <summary>
        /// A null data context means the Normal level, so each right is used as named.
        /// </summary>
        public static ControlPermissions ToControlPermissions(this IEnumerable<UserRights> userRights, BitArray rawRights)
        {
            return userRights.ToControlPermissions(null, rawRights);
        }

        public static ControlPermissions ToControlPermissions(this IEnumerable<UserRights> userRights, byte[] rawRights)
        {
            return userRights.ToControlPermissions(null, new BitArray(rawRights));
        }

        public static ControlPermissions ToControlPermissions(this UserRights userRight, object dataContext, DNAOperator dnaOperator)
        {
            return userRight.ToControlPermissions(dataContext, dnaOperator.Profile.Rights);
        }

        /// <summary>
        /// The right is mapped to its level variant first, and only that variant's bits are read;
        /// the original right's own bits are not consulted.
        /// </summary>
        public static ControlPermissions ToControlPermissions(this UserRights userRight, object dataContext, DNASecurityLevel securityLevel, BitArray rawRights)
        {
            var correctedUserRight = userRight.ToSecurityLevel(dataContext, securityLevel);
            return correctedUserRight.ValueToControlPermissions(rawRights);
        }

        public static ControlPermissions ToControlPermissions(this UserRights userRight, object dataContext, BitArray rawRights)
        {
            // The level defaults to Normal unless dataContext supplies one.
            var correctedUserRight = userRight.ToSecurityLevel(dataContext);
            return correctedUserRight.ValueToControlPermissions(rawRights);
        }

        public static ControlPermissions ToControlPermissions(this UserRights userRight, object dataContext, byte[] rawRights)
        {
            // The byte array is wrapped in a new BitArray, so only the copy is read.
            return userRight.ToControlPermissions(dataContext, new BitArray(rawRights));
        }

        public static ControlPermissions ToControlPermissions(this UserRights userRight, byte[] rawRights)
        {
            // Passing null as the context keeps the right as named.
            return userRight.ToControlPermissions(null, rawRights);
        }

        public static ControlPermissions ToControlPermissions(this UserRights userRight, BitArray rawRights)
        {
            return userRight.ToControlPermissions(null, rawRights);
        }

        #endregion
    }
}

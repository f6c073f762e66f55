/*
 * Turns UserRights enum members into values read from a BitArray of raw operator rights, and then
 * into display text or into visibility and enablement of UI controls. Each member's field carries
 * attributes found by reflection: OffsetAttribute gives the bit slice, TreeAttribute the control
 * type and group path, SecondaryAttribute a partner right, and DescriptionAttribute or
 * DescriptionLookup the label. ToControlPermissions first swaps a right for its security-level
 * variant, taken from a data context's SecurityLevel property, then reads that variant's bits;
 * across several rights it ANDs the results, so one hidden or disabled right hides or disables the
 * control.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Operators
{
    public static class UserRightsExtension
    {
        public static int Value(this UserRights self, OperatorProfile profile)
        {
            // A null profile yields 0 instead of throwing.
            if (profile != null)
                return self.Value(profile.Rights);

            return 0;
        }

        /// <summary>
        /// Reads the member's bit slice least significant bit first: with Offset 4 and BitCount 2,
        /// bit 4 set and bit 5 clear give 1, both set give 3. A member without OffsetAttribute
        /// gives 0, and GetBits also gives 0 when the slice runs past the end of rawRights.
        /// </summary>
        public static int Value(this UserRights self, BitArray rawRights)
        {
            OffsetAttribute offset = self.GetOffsetAttribute();
            if (offset != null)
            {
                return rawRights.GetBits<int>(offset.Offset, offset.BitCount);
            }

            return 0;
        }

        /// <summary>
        /// Writes the low BitCount bits of value into the slice, least significant first, so value
        /// 6 into a 2-bit slice stores 2 and drops the high bit. A member without OffsetAttribute
        /// leaves rawRights untouched; a slice beyond the array end makes the BitArray indexer
        /// throw.
        /// </summary>
        public static void SetValue(this UserRights self, int value, BitArray rawRights)
        {
            OffsetAttribute offset = self.GetOffsetAttribute();
            if (offset != null)
            {
                rawRights.SetBits(offset.Offset, offset.BitCount, value);
            }
        }

        public static string ValueToString(this UserRights self, BitArray rawRights )
        {
            return self.ValueToString(rawRights, self.GetAttributes<System.Attribute>());
        }
        public static string ValueToString(this UserRights self, BitArray rawRights, Attribute[] attrs)
        {
            // Only the first attribute of each kind is used, and either may be null.
            SecondaryAttribute secondary = attrs.FirstOrDefault(p => p is SecondaryAttribute) as SecondaryAttribute;
            TreeAttribute tree = attrs.FirstOrDefault(p => p is TreeAttribute) as TreeAttribute;

            return self.ValueToString(rawRights, tree, secondary);
        }
        /// <summary>
        /// The value's meaning depends on whether a partner right exists. Without one, a CheckBox
        /// reads 1 as Granted and anything else as Denied, and a ComboBox reads 1, 2 and 3 as none,
        /// read only and read-write. With one, the pairs (value, partner) (0,0), (0,1) and (1,1)
        /// map to those same three texts. Every other case, such as a ComboBox value 0, the pair
        /// (1,0) or another control type, falls through to an empty string.
        /// </summary>
        public static string ValueToString(this UserRights self, BitArray rawRights, TreeAttribute tree, SecondaryAttribute secondary)
        {
            if (tree == null)
            {
                return String.Empty;
            }

            var value = self.Value(rawRights);

            if (secondary == null)
            {
                switch (tree.ControlType)
                {
                    case ControlType.CheckBox:
                        return value == 1 ? "Granted" : "Denied";
                    case ControlType.ComboBox:
                        switch (value)
                        {
                            case 1: return "*None*";
                            case 2: return "Read Only";
                            case 3: return "Read-Write";
                        }
                        break;
                }
            }
            else
            {
                // The partner is read from the same rawRights through its own OffsetAttribute.
                var isSecondary = secondary.Right.Value(rawRights);
                if (value == 0 && isSecondary == 0)
                {
                    return "*None*";
                }
                else if (value == 0 && isSecondary == 1)
                {
                    return "Read Only";
                }
                else if (value == 1 && isSecondary == 1)
                {
                    return "Read-Write";
                }
            }
            return String.Empty;
        }


        public static ControlPermissions ValueToControlPermissions(this UserRights self, BitArray rawRights)
        {
            return self.ValueToControlPermissions(rawRights, self.GetAttributes<System.Attribute>());
        }

        public static ControlPermissions ValueToControlPermissions(this UserRights self, BitArray rawRights, Attribute[] attrs)
        {
            SecondaryAttribute secondary = attrs.FirstOrDefault(p => p is SecondaryAttribute) as SecondaryAttribute;
            TreeAttribute tree = attrs.FirstOrDefault(p => p is TreeAttribute) as TreeAttribute;

            return self.ValueToControlPermissions(rawRights, tree, secondary);
        }

        /// <summary>
        /// Mirrors ValueToString: none hides and disables, read only keeps the control visible but
        /// disabled, and read-write or any unlisted value leaves both flags true. A missing
        /// TreeAttribute also leaves the control fully available.
        /// </summary>
        public static ControlPermissions ValueToControlPermissions(this UserRights self, BitArray rawRights, TreeAttribute tree, SecondaryAttribute secondary)
        {
            // Starts fully permitted; each branch below only clears flags.
            var permissions = new ControlPermissions()
            {
                IsEnabled = true,
                IsVisible = true
            };

            if (tree == null)
            {
                return permissions;
            }

            var value = self.Value(rawRights);

            if (secondary == null)
            {
                switch (tree.ControlType)
                {
                    case ControlType.CheckBox:
                        {
                            // A CheckBox right is all or nothing: value 1 shows and enables, any
                            // other value hides the control entirely.
                            permissions.IsEnabled = value == 1;
                            permissions.IsVisible = value == 1;
                            break;
                        }

                    case ControlType.ComboBox:
                        {
                            // Value 3 and unlisted values keep the defaults.
                            switch (value)
                            {
                                case 1:
                                    {
                                        permissions.IsEnabled = false;
                                        permissions.IsVisible = false;
                                        break;
                                    }
                                case 2:
                                    {
                                        permissions.IsEnabled = false;
                                        break;
                                    }
                            }
                            break;
                        }
                }
            }
            else
            {
                var isSecondary = secondary.Right.Value(rawRights);
                // The pair (1,0) matches neither test and stays fully permitted.
                if (value == 0 && isSecondary == 0)
                {
                    permissions.IsEnabled = false;
                    permissions.IsVisible = false;
                }
                else if (value == 0 && isSecondary == 1)
                {
                    permissions.IsEnabled = false;
                }
            }

            return permissions;
        }

        /// <summary>
        /// Uses the first DescriptionAttribute, which includes DescriptionLookup since it derives
        /// from it, and falls back to the enum member's name when the field, attribute or text is
        /// missing, so the result is never empty.
        /// </summary>
        public static string Description(this UserRights self)
        {
            var attrs = self.GetAttributes<DescriptionAttribute>();
            if (attrs == null)
                return self.ToString();

            var attr = attrs.FirstOrDefault();
            if (attr == null)
                return self.ToString();

            var description = attr.Description;
            if (String.IsNullOrEmpty(description))
                return self.ToString();

            return description;
        }

        /// <summary>
        /// Needs a DescriptionLookup on the field, otherwise returns false. An empty argument asks
        /// whether the member's current Description equals the lookup's Default; a non-empty one is
        /// compared with the attribute's Description, which reads the same stored text as Default.
        /// </summary>
        public static bool IsDefaultDescription(this UserRights self, string description)
        {
            var attrs = self.GetAttributes<DescriptionLookup>();
            if (attrs == null)
                return false;

            var attr = attrs.FirstOrDefault();
            if (attr == null)
                return false;

            if (String.IsNullOrEmpty(description))
                return (self.Description() == attr.Default);

            return description == attr.Description;
        }

        /// <summary>
        /// Group path from the first TreeAttribute, or an empty string when there is none.
        /// </summary>
        public static string Group(this UserRights self)
        {
            var attrs = self.GetAttributes<TreeAttribute>();
            if (attrs == null)
                return String.Empty;

            var attr = attrs.FirstOrDefault();
            if (attr == null)
                return String.Empty;

            return attr.FullPath;
        }

        /// <summary>
        /// Looks up the enum field named by the member's ToString; a value matching no single
        /// member name, such as a combination or an undefined number, finds no field and yields
        /// null.
        /// </summary>
        public static T[] GetAttributes<T>(this UserRights self)
        {
            var fi = self.GetType().GetField(self.ToString());

            if (fi != null)
            {
                return fi.GetCustomAttributes(typeof(T), false) as T[];
            }


            return null;
        }

        /// <summary>
        /// At most one OffsetAttribute is accepted; more than one throws, and none returns null, so
        /// Value reads 0 and SetValue does nothing.
        /// </summary>
        public static OffsetAttribute GetOffsetAttribute(this UserRights self)
        {
            OffsetAttribute[] attributes = self.GetAttributes<OffsetAttribute>();
            if (attributes == null || attributes.Length == 0)
            {
                return null;
            }

            if (attributes.Length > 1)
            {
                throw new Exception("Field must only have one offset attribute");
            }

            var attr = attributes[0];

            return attr;
        }

        /// <summary>
        /// Replaces a base right with its variant for the current security level, so the bits read
        /// afterwards come from the variant's own attributes. A null context, or one without
        /// SecurityLevel, means Normal, and Normal returns the right unchanged. Only AssignAxsLvl
        /// has Custom1 to Custom4 variants; for the other listed rights a custom level falls back
        /// to the base right, as does any right not listed. Example: ViewHdwACM under High becomes
        /// ViewHdwACM_H.
        /// </summary>
        internal static UserRights ToSecurityLevel(this UserRights userRight, object dataContext)
        {
            DNASecurityLevel security = DNASecurityLevel.Normal;

            if (dataContext != null)
            {
                SecurityLevelElement secFinder = new SecurityLevelElement(dataContext);
                security = secFinder.SecurityLevel;
            }

            switch (userRight)
            {
                // Device setup
                case UserRights.ALLOWEDITRDR:
                    if (security == DNASecurityLevel.High)
                        return UserRights.ALLOWEDITRDR_H;
                    if (security == DNASecurityLevel.Medium)
                        return UserRights.ALLOWEDITRDR_M;
                    if (security == DNASecurityLevel.Low)
                        return UserRights.ALLOWEDITRDR_L;
                    break;

                // Door setup
                case UserRights.ViewHdwACM:
                    if (security == DNASecurityLevel.High)
                        return UserRights.ViewHdwACM_H;
                    if (security == DNASecurityLevel.Medium)
                        return UserRights.ViewHdwACM_M;
                    if (security == DNASecurityLevel.Low)
                        return UserRights.ViewHdwACM_L;
                    break;

                case UserRights.AllowCtrlAcmForce:
                    if (security == DNASecurityLevel.High)
                        return UserRights.AllowCtrlAcmForce_H;
                    if (security == DNASecurityLevel.Medium)
                        return UserRights.AllowCtrlAcmForce_M;
                    if (security == DNASecurityLevel.Low)
                        return UserRights.AllowCtrlAcmForce_L;
                    break;

                case UserRights.AllowCtrlAcmHeld:
                    if (security == DNASecurityLevel.High)
                        return UserRights.AllowCtrlAcmHeld_H;
                    if (security == DNASecurityLevel.Medium)
                        return UserRights.AllowCtrlAcmHeld_M;
                    if (security == DNASecurityLevel.Low)
                        return UserRights.AllowCtrlAcmHeld_L;
                    break;

                case UserRights.RqrCtrlTextACM:
                    if (security == DNASecurityLevel.High)
                        return UserRights.RqrCtrlTextACMH;
                    if (security == DNASecurityLevel.Medium)
                        return UserRights.RqrCtrlTextACMM;
                    if (security == DNASecurityLevel.Low)
                        return UserRights.RqrCtrlTextACML;
                    break;

                case UserRights.AllowCtrlAcmUnlock:
                    if (security == DNASecurityLevel.High)
                        return UserRights.AllowCtrlAcmUnlock_H;
                    if (security == DNASecurityLevel.Medium)
                        return UserRights.AllowCtrlAcmUnlock_M;
                    if (security == DNASecurityLevel.Low)
                        return UserRights.AllowCtrlAcmUnlock_L;
                    break;

                case UserRights.AllowCtrlAcmMode:
                    if (security == DNASecurityLevel.High)
                        return UserRights.AllowCtrlAcmMode_H;
                    if (security == DNASecurityLevel.Medium)
                        return UserRights.AllowCtrlAcmMode_M;
                    if (security == DNASecurityLevel.Low)
                        return UserRights.AllowCtrlAcmMode_L;
                    break;

                case UserRights.TraceACM:
                    if (security == DNASecurityLevel.High)
                        return UserRights.TraceACM_H;
                    if (security == DNASecurityLevel.Medium)
                        return UserRights.TraceACM_M;
                    if (security == DNASecurityLevel.Low)
                        return UserRights.TraceACM_L;
                    break;

                //Assign Card/Area
                case UserRights.ALLOWASSIGNRDR:
                    if (security == DNASecurityLevel.High)
                        return UserRights.ALLOWASSIGNRDR_H;
                    if (security == DNASecurityLevel.Medium)
                        return UserRights.ALLOWASSIGNRDR_M;
                    if (security == DNASecurityLevel.Low)
                        return UserRights.ALLOWASSIGNRDR_L;
                    break;

                case UserRights.AssignAxsLvl:
                    if (security == DNASecurityLevel.High)
                        return UserRights.AssignAxsLvl_High;
                    if (security == DNASecurityLevel.Medium)
                        return UserRights.AssignAxsLvl_Medium;
                    if (security == DNASecurityLevel.Low)
                        return UserRights.AssignAxsLvl_Low;
                    if (security == DNASecurityLevel.Custom1)
                        return UserRights.AssignAxsLvl_Custom1;
                    if (security == DNASecurityLevel.Custom2)
                        return UserRights.AssignAxsLvl_Custom2;
                    if (security == DNASecurityLevel.Custom3)
                        return UserRights.AssignAxsLvl_Custom3;
                    if (security == DNASecurityLevel.Custom4)
                        return UserRights.AssignAxsLvl_Custom4;
                    break;
            }

            return userRight;
        }

        /// <summary>
        /// Combines several rights with AND: the control is enabled only if every right enables it
        /// and visible only if every right shows it. An empty sequence leaves both true. The loop
        /// stops once both flags are false, since later rights can no longer set them back.
        /// </summary>
        public static ControlPermissions ToControlPermissions(this IEnumerable<UserRights> userRights, object dataContext, BitArray rawRights)
        {
            var permissions = new ControlPermissions()
            {
                IsEnabled = true,
                IsVisible = true
            };

            foreach (var userRight in userRights)
            {
                var current = userRight.ToControlPermissions(dataContext, rawRights);
                permissions.IsEnabled = permissions.IsEnabled && current.IsEnabled;
                permissions.IsVisible = permissions.IsVisible && current.IsVisible;
                if (permissions.IsEnabled == false && permissions.IsVisible == false)
                    break;
            }

            return permissions;
        }

        /// <summary>
        /// The byte array is wrapped in a BitArray, where bit 0 of byte 0 becomes index 0; a null
        /// array throws in the BitArray constructor, unlike OperatorProfile, which maps null to an
        /// empty BitArray.
        /// </summary>
        public static ControlPermissions ToControlPermissions(this IEnumerable<UserRights> userRights, object dataContext, byte[] rawRights)
        {
            return userRights.ToControlPermissions(dataContext, new BitArray(rawRights));
        }


        /// <summary>
        /// No context means Normal security, so each right is read as given.
        /// </summary>
        public static ControlPermissions ToControlPermissions(this IEnumerable<UserRights> userRights, BitArray rawRights)
        {
            return userRights.ToControlPermissions(null, rawRights);
        }

        public static ControlPermissions ToControlPermissions(this IEnumerable<UserRights> userRights, byte[] rawRights)
        {
            return userRights.ToControlPermissions(null, new BitArray(rawRights));
        }

        /// <summary>
        /// Order matters: the variant must be chosen before reading bits, because the base right
        /// and its variants carry their own attributes and may point to different slices.
        /// </summary>
        public static ControlPermissions ToControlPermissions(this UserRights userRight, object dataContext, BitArray rawRights)
        {
            var enhanced = userRight.ToSecurityLevel(dataContext);

            return enhanced.ValueToControlPermissions(rawRights);
        }


        public static ControlPermissions ToControlPermissions(this UserRights userRight, object dataContext, byte[] rawRights)
        {
            return userRight.ToControlPermissions(dataContext, new BitArray(rawRights));
        }

        /// <summary>
        /// Null-context overloads: rights are used without security-level substitution.
        /// </summary>
        public static ControlPermissions ToControlPermissions(this UserRights userRight, byte[] rawRights)
        {
            return userRight.ToControlPermissions(null, rawRights);
        }

        public static ControlPermissions ToControlPermissions(this UserRights userRight, BitArray rawRights)
        {
            return userRight.ToControlPermissions(null, rawRights);
        }
    }
}

// Members the operator client (007) reads on Flex V1 records whose copies here (018's Additional_Methods.cs) lack
// them, written as DNATraceHistory has them: the InfoReady last-used and non-use rows' card and name helpers; and a
// copy of an access level group.
using System.Reflection;

namespace PrilaRio.dnaFusion.Flex.V1
{
    public static class FlexRecordExtensions
    {
        extension(DNALastUsed record)
        {
            public bool IsCardEvent
            {
                get { return IsCard(record.LegacyCardNumber); }
            }

            public string LastNameFirstFullName
            {
                get { return LastNameFirst(record.UserId, record.LastName, record.FirstName); }
            }
        }

        extension(DNANonUse record)
        {
            public bool IsCardEvent
            {
                get { return IsCard(record.LegacyCardNumber); }
            }

            public string LastNameFirstFullName
            {
                get { return LastNameFirst(record.UserId, record.LastName, record.FirstName); }
            }
        }

        /// <summary>A copy of the access level group (its readable and writable properties), to be added as a new one.</summary>
        public static DNAAccessLevelGroup Clone(this DNAAccessLevelGroup group)
        {
            var copy = new DNAAccessLevelGroup();
            foreach (var property in typeof(DNAAccessLevelGroup).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                    property.SetValue(copy, property.GetValue(group, null), null);
            }
            return copy;
        }

        private static bool IsCard(string legacyCardNumber)
        {
            return !string.IsNullOrEmpty(legacyCardNumber) && legacyCardNumber != "0";
        }

        private static string LastNameFirst(int userId, string lastName, string firstName)
        {
            if (userId == -1)
                return "New";
            var emptyLast = string.IsNullOrEmpty(lastName);
            var emptyFirst = string.IsNullOrEmpty(firstName);
            if (emptyLast && !emptyFirst)
                return firstName;
            if (!emptyLast && emptyFirst)
                return lastName;
            if (!emptyLast && !emptyFirst)
                return string.Format("{0}, {1}", lastName, firstName);
            return "[Unspecified]";
        }
    }
}

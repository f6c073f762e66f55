/*
 * A message that carries a removed DNAPerson and a set of integer user groups, which are passed as
 * params.
 */
using PrilaRio.dnaFusion.Flex.V1;
using TinyMessenger;

namespace PrilaRio.dnaFusion.Silverlight.Messages
{
    public class PersonRecordRemoved : TinyMessageBase
    {
        public DNAPerson Person { get; private set; }
        public int[] UserGroups { get; private set; }

        #region Published Objects

        /// <summary>
        /// Because userGroups is params, a caller that passes no groups produces an empty array
        /// rather than null.
        /// </summary>
        public PersonRecordRemoved(object sender, DNAPerson person, params int[] userGroups)
            : base(sender)
        {
            Person = person;
            UserGroups = userGroups;
        }
        #endregion Published Objects
    }
}

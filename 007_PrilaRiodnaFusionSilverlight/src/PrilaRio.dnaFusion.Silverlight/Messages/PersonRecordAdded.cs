/*
 * A message that carries an added DNAPerson together with a sequence of DNACredential records.
 * Both are set only through the constructor or by subclasses.
 */
using System.Collections.Generic;
using PrilaRio.dnaFusion.Flex.V1;
using TinyMessenger;

namespace PrilaRio.dnaFusion.Silverlight.Messages
{
    public class PersonRecordAdded : TinyMessageBase
    {
        public DNAPerson Person { get; protected set; }
        public IEnumerable<DNACredential> Credentials { get; protected set; }
        #region Published Objects

        /// <summary>
        /// Credentials is stored exactly as passed, so a lazy sequence is evaluated only when a
        /// receiver enumerates it.
        /// </summary>
        public PersonRecordAdded(object sender, DNAPerson person, IEnumerable<DNACredential> credentials)
            : base(sender)
        {
            Person = person;
            Credentials = credentials;
        }
        #endregion Published Objects
    }
}

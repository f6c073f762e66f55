/*
 * A message that carries the DNACredential that was added, as the generic message's content, along
 * with its sender.
 */
using PrilaRio.dnaFusion.Flex.V1;
using TinyMessenger;

namespace PrilaRio.dnaFusion.Silverlight.Messages
{
    public class CredentialRecordAdded : GenericTinyMessage<DNACredential>
    {
        #region Published Objects
        
        public CredentialRecordAdded(object sender, DNACredential content)
            : base(sender, content)
        {
        }


        #endregion Published Objects
    }
}

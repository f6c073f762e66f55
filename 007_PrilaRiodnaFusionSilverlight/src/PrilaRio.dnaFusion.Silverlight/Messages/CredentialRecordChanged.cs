/*
 * A message that carries one DNACredential record, identifying its sender, for the TinyMessenger
 * hub.
 */
using PrilaRio.dnaFusion.Flex.V1;
using TinyMessenger;

namespace PrilaRio.dnaFusion.Silverlight.Messages
{
    public class CredentialRecordChanged : GenericTinyMessage<DNACredential>
    {
        public CredentialRecordChanged(object sender, DNACredential content) : base(sender, content) { }
    }
}

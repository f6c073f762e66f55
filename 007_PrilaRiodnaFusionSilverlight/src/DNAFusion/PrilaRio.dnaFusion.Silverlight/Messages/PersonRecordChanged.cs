/*
 * A message that carries one DNAPerson record, identifying its sender, for the TinyMessenger hub.
 */
using PrilaRio.dnaFusion.Flex.V1;
using TinyMessenger;

namespace PrilaRio.dnaFusion.Silverlight.Messages
{
    public class PersonRecordChanged : GenericTinyMessage<DNAPerson>
    {
        public PersonRecordChanged(object sender, DNAPerson content) : base(sender, content) { }
    }

}

/*
 * A message whose only payload is a single integer, exposed as the generic message's Content.
 */
using TinyMessenger;

namespace PrilaRio.dnaFusion.Silverlight.Messages
{
    public class PersonnelGroupChanged : GenericTinyMessage<int>
    {
        #region Published Objects

        public PersonnelGroupChanged(object sender, int content)
            : base(sender, content)
        {
        }
        #endregion Published Objects
    }
}

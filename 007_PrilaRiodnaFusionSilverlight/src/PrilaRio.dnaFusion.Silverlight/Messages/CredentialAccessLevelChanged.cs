/*
 * A message that names a credential by its unique key and says whether the change applies to all.
 * AppliesToAll defaults to false.
 */
namespace PrilaRio.dnaFusion.Silverlight.Messages
{
    public class CredentialAccessLevelChanged : TinyMessenger.TinyMessageBase
    {
        public int UniqueKey { get; private set; }
        public bool AppliesToAll { get; private set; }

        public CredentialAccessLevelChanged(object sender, int uniqueKey, bool appliesToAll = false)
            : base(sender)
        {
            UniqueKey = uniqueKey;
            AppliesToAll = appliesToAll;
        }
    }
}

/*
 * A message that carries a login flag's old and new values. Unlike the other messages here, it
 * takes the sender as its last argument.
 */
namespace PrilaRio.dnaFusion.Silverlight.Messages
{
    public class LoginStateChanged : TinyMessenger.TinyMessageBase
    {
        public bool OldValue { get; private set; }
        public bool NewValue { get; private set; }

        public LoginStateChanged(bool oldValue, bool newValue, object sender)
            : base(sender)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }
    }
}

/*
 * Presents a connected client as a message recipient. Its ID is the client's GUID as text, and its
 * display name is the client's Name. Both are read from the wrapped client on every call.
 */
using Ocularis;
using OCAdapter.OCService;
using OcularisNet.Messages.Push;

namespace OCAdapter
{
    internal class OCInfoRecipient:IRecipient
    {
        private Client _peer;

        public Client GetOcularisNetClient()
        {
            return _peer;
        }


        public OCInfoRecipient(Client peer)
        {
            _peer = peer;
        }


        #region IRecipient Members

        public string GetID()
        {
            return _peer.ClientGuid.ToString();
        }

        public string GetDisplayName()
        {
            return _peer.Name;
        }

        #endregion

    }
}

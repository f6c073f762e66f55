/*
 * Prepares an outgoing MSMQ queue for audit messages on the adapter's host. It uses a local
 * private-queue path when the host name resolves to a loopback or IPv6 link-local address, and a
 * direct TCP format name otherwise. Start must run before the queue is used. Stop disposes the
 * queue and clears the field, so a second Stop does nothing.
 */
using System;
using System.Messaging;
using System.Net;
using GraphicTools;

namespace OCAdapter
{
    public interface IOCAuditor
    {
        void Start( OCAdapter adapter );
        void Log( string logstring );
        void Stop();
    }

    class OCAuditor : IOCAuditor, IDisposable
    {
        MessageQueue _outQueue;
        string _prefix;

        public void Start( OCAdapter adapter )
        {
            try
            {
                _outQueue = new System.Messaging.MessageQueue();

                _outQueue.Formatter = new System.Messaging.XmlMessageFormatter(new Type[] { typeof(string) } );
                // must be a better way than this hack
                bool bLocal = false;
                IPHostEntry entry = Dns.GetHostEntry(adapter.Hostname);
                if (entry != null)
                {
                    foreach (IPAddress addr in entry.AddressList)
                    {
                        if (addr.IsIPv6LinkLocal || "127.0.0.1" == addr.ToString() )
                        {
                            bLocal = true;
                            break;
                        }
                    }
                    if (bLocal)
                    {
                        _outQueue.Path = @".\PRIVATE$\onssieventqueue";
                    }
                    else
                    {
                        // remote connection to message queue
                        _outQueue.Path = @"FormatName:DIRECT=TCP:"+adapter.Hostname+@"\PRIVATE$\onssieventqueue";

                    }
                    // This prefix is set only when the host name resolves.
                    _prefix = adapter.User + " at " + Environment.MachineName + " is ";
                }
                


                }
            catch (Exception)
            { }
        }

        public void Log(string logstring)
        {
        }

        public void Stop()
        {
            Dispose();
        }

        public void Dispose()
        {
            if (_outQueue != null)
            {
                _outQueue.Dispose();
                _outQueue = null;
            }
        }
    }
}

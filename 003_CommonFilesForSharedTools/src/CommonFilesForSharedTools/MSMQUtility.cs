/*
 * Opens or creates a message queue by path, widens its permissions on every OS version except
 * Windows_XP, and returns a fresh MessageQueue object for the caller to use.
 */
using System;
using System.Messaging;

namespace OcularisSharedTools
{
    public class MSMQUtility
    {
        public static MessageQueue AttachToQueue(string queueName)
        {            
            MessageQueue messageQueue;

            if (!MessageQueue.Exists(queueName))
            {
                // The second argument false makes a newly created queue non-transactional.
                messageQueue = MessageQueue.Create(queueName, false);
            }
            else
            {
                messageQueue = new MessageQueue(queueName);
            }

            GrantPermissionToQueue(messageQueue);

            messageQueue.Refresh();
            // The instance used to create the queue and set its permissions is closed, and a new
            // one is returned, which the caller owns and disposes.
            messageQueue.Close();

            return new MessageQueue(queueName);
        }

        public static void GrantPermissionToQueue(MessageQueue queue)
        {                       
            // Only Windows_XP skips the grants; every other result, including Windows_Unknown,
            // applies them.
            switch (EnvironmentUtility.GetOSVersion())
            {
                case EnvironmentUtility.WindowsVersion.Windows_XP:
                    break;

                default:
                    try
                    {
                        if (queue != null)
                        {
                            // The current user gets full control first. The list then lets
                            // Everyone read and write, lets anonymous logons send, and gives the
                            // current user all generic and standard rights. The last call repeats
                            // the anonymous send grant.
                            queue.SetPermissions(new MessageQueueAccessControlEntry(new Trustee(Environment.UserName), MessageQueueAccessRights.FullControl, AccessControlEntryType.Allow));

                            AccessControlList acl = new AccessControlList();

                            // Otherwise this process can't read from its own message queue.
                            acl.Add(new MessageQueueAccessControlEntry(new Trustee("Everyone"), MessageQueueAccessRights.GenericRead | MessageQueueAccessRights.GenericWrite, AccessControlEntryType.Allow));
                            acl.Add(new MessageQueueAccessControlEntry(new Trustee("ANONYMOUS LOGON"), MessageQueueAccessRights.WriteMessage, AccessControlEntryType.Allow));
                            acl.Add(new AccessControlEntry(new Trustee(Environment.UserName), GenericAccessRights.All, StandardAccessRights.All, AccessControlEntryType.Allow));
                            
                            queue.SetPermissions(acl);
                            queue.SetPermissions(new MessageQueueAccessControlEntry(new Trustee("ANONYMOUS LOGON"), MessageQueueAccessRights.WriteMessage, AccessControlEntryType.Allow));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures are written to standard error and swallowed, so AttachToQueue
                        // still returns a queue.
                        Console.Error.WriteLine("GrantPermissionToQueue error: " + ex.Message);
                    }
                    break;
            }
        }
    }
}

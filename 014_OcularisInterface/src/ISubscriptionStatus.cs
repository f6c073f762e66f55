/*
 * Reports subscription status as a single boolean.
 */
namespace Ocularis
{
    public interface ISubscriptionStatus
    {
        bool GetSubscriptionStatus();
    }
}

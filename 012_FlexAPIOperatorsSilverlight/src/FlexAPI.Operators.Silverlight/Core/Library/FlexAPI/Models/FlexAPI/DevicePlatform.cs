/*
 * Client platforms numbered from 0, so iOS is the default and Silverlight is 3.
 */
namespace FlexAPI
{
    public enum DevicePlatform
    {
        iOS,
        Android,
        Windows,
        Silverlight,
    }
}

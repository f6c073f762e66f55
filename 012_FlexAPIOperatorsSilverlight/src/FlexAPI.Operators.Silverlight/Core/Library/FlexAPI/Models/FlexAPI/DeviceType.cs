/*
 * Client device kinds. Phone is 0, so the default value is Phone, not NotSpecified.
 */
namespace FlexAPI
{
    public enum DeviceType
    {
        Phone,
        Tablet,
        Web,
        NotSpecified,
    }
}

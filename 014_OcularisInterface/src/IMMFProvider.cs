/*
 * Switches MMF use on or off with a single boolean.
 */
namespace Ocularis
{
    public interface IMMFProvider
    {
        void UseMMF(bool bUse);
    }
}

using System.Reflection;
namespace PrilaRio.dnaFusion.Flex.V1
{
    [Obfuscation(Exclude = true)]
    public enum DNADoorMode 
    {
        Disable,
        Unlocked,
        Locked,
        FacilityCodeOnly,
        CardOnly,
        PinOnly,
        CardAndPinRequired,
        CardOrPinRequired
    }
}

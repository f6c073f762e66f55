/*
 * Door modes from Disable at 0 to CardOrPinRequired at 7. The later names are aliases that share
 * those values, for example FacilityCode is 3. Because of this, converting a value back to text
 * may give either name.
 */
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
        CardOrPinRequired,
        // The names the operator client's (007) temporary door override uses.
        Disabled = Disable,
        FacilityCode = FacilityCodeOnly,
        PinPadOnly = PinOnly,
        CardAndPinPad = CardAndPinRequired,
        CardOrPinPad = CardOrPinRequired
    }
}

/*
 * Point kinds covering binary, digital and analog inputs and outputs, supervised, text, date,
 * video and panel types. They run from BinaryInput at 0 to Peripheral at 14.
 */
using System.Reflection;
namespace PrilaRio.dnaFusion.Flex.V1
{
    [Obfuscation(Exclude = true)]
    public enum DNAPointTypes
    {
        BinaryInput,
        BinaryOutput,
        DigitalInput,
        DigitalOutput,
        Supervised,
        AnalogInput,
        AnalogOutput,
        Text,
        Date,
        Camera,
        Monitor,
        DVR,
        Other,
        SubPanel,
        Peripheral
    }
}

/*
 * Lookup failures for hardware data. There is one member per object kind, plus OtherNotFound,
 * ObjectFailed and UnknownPosError. Values run from 0 to 19 in declaration order, as the trailing
 * markers confirm, so CardFormatNotFound is 7 and StationNotFound is 19.
 */
using System.Reflection;
namespace PrilaRio.dnaFusion.Flex.V1
{
    [Obfuscation(Exclude = true)]
    public enum DNAHardwareDataErrors
    {
        InputNotFound, //0
        OutputNotFound,
        ReaderNotFound,
        AccessLevelNotFound, //3
        OtherNotFound, //4
        ObjectFailed,
        UnknownPosError,
        CardFormatNotFound,
        DoorNotFound, //8
        CameraNotFound, 
        PeripheralNotFound,
        ChannelNotFound,
        MacroNotFound,
        SiteNotFound, //13
        TimeScheduleNotFound,
        TriggerNotFound,
        SIONotFound,
        AreaNotFound,// 17
        MPGNotFound,
        StationNotFound
    }
}

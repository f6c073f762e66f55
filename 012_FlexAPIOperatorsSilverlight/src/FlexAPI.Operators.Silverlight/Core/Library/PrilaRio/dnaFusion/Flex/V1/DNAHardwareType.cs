using System.Reflection;

namespace PrilaRio.dnaFusion.Flex.V1
{
    [Obfuscation(Exclude = true)]
    public enum DNAHardwareType
    {
        None,
        Controller,
        ControllerTamper,
        Card,
        SubController,
        SubControllerCabTamper,
        SubControllerPowerTamper,
        MonitorPoint,
        ControlPoint,
        Door,
        DVR,
        Contact,
        Direct,
        Rex1,
        Rex2,
        TimeSchedule,
        Macro,
        Trigger,
        TriggerVariable,
        MonitorPointGroup,
        AccessArea,
        AccessLevel,
        Strike,
        Relay,
        Reader,
        ThreatManager,
        Site,
        Floor,
        UserCommand,
        Station,
        Channel,
        Camera,
        Expanded
    }
}

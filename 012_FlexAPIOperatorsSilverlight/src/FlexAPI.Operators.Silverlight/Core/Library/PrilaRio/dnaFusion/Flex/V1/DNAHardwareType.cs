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
        Expanded,
        // The types the operator client (007) tests events and packed addresses for: no hardware, and the
        // door-like devices (within the six bits of a packed address's hardware type).
        None2 = None,
        /// <summary>
        /// Expanded is 32, and the explicit 33 is needed: after None2 = None, Elevator would
        /// otherwise be 1 and collide with Controller. The last value, Access2DoorAC, is 38, within
        /// the six-bit maximum of 63.
        /// </summary>
        Elevator = 33,
        ADA,
        WirelessLock,
        Access4200,
        ReaderExpander,
        Access2DoorAC
    }
}

using System.Reflection;

namespace PrilaRio.dnaFusion.Flex.V1
{
    /// <summary>
    /// DNANotification.Reports - V2 EventID Viewer
    /// </summary>
    [Obfuscation(Exclude = true)]
    public enum DNANotification
    {
        /// <summary>
        /// Reports is zero, so an unset notification reads as Reports.
        /// </summary>
        Reports,
        UserLogOn,
        UserLogOff,
        SetGuardAway,
        SetGuardPresent,
        RefreshBrowsers,
        TextMsg,
        DriverOnline,
        DriverOffline,
        SiteOnline,
        SiteOffline,
        StationOnline,
        StationOffline,
        StartupLogon,
        AlarmHandling,
        ConntrollerComm,
        SubControllerComm,
        SystemMessage,
        TransG,
        TranRcvG,
        Masked,
        Armed,
        TransD,
        TranRcvD,
        Events,
        AddinNew,
        AddinMod,
        AddinState,
        AddinAlarm,
        /// <summary>
        /// Other1 to Other5 are 29 to 33; inserting a member above them shifts these values.
        /// </summary>
        Other1, // When Other is referenced, the status color will be applied instead of the DNANotification (status color)
        Other2,
        Other3,
        Other4,
        Other5


    }
}

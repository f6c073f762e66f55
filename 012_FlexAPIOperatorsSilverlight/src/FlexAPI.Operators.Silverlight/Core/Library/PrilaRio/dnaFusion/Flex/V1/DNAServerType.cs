/*
 * Video recording systems numbered from 0 to 23 in declaration order. The first member is 0, so an
 * unset value reads as that system. The last two members still hold 22 and 23.
 */
namespace PrilaRio.dnaFusion.Flex.V1.Cameras
{
    public enum AvailableDVRs
    {
        DedicatedMicros,
        GeneralSolutions,
        GEKalatelDVMRE,
        Pelco,
        MileStoneXProtectEnterprise,
        Integral,
        Instek,
        Intervid,
        Salient,
        ONSSI,
        Axis,
        MarchNetworksSpectiva,
        Ionit,
        PelcoEndura,
        MilestoneXProtectCorporate,
        ExacqVision,
        Verint,
        Avigilon,
        ThreexLogic,
        Panasonic,
        Aimetis,
        GenetecDVR,
        LensecLVMSI,//not used
        OnSSIOcularis//not used
    };
}

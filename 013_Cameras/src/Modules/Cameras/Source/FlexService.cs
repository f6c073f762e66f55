/*
 * A service module that, on start, registers the MJPEG dispatcher with the shared
 * custom-dispatcher registry. It reports a fixed name and author and is always enabled.
 * SupportedDVRs lists the DVR types whose cameras the camera service returns.
 */
using PrilaRio.dnaFusion.Flex.Common;
using PrilaRio.dnaFusion.Flex.ServerChannels;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras {
    [Service(ServiceType.Custom)]
    public class FlexService : AService {

        /// <summary>
        /// Used as the DVR-type filter in FlexV1_Camera.FindCameras.
        /// </summary>
        public static readonly AvailableDVRs[] SupportedDVRs = 
            new[] { 
                AvailableDVRs.MilestoneXProtectCorporate,
                AvailableDVRs.MileStoneXProtectEnterprise,
                AvailableDVRs.ExacqVision 
                };

        public override void Start() {
            // The base start runs before the dispatcher is registered.
            base.Start();
            Singleton<CustomDispatchers>.Instance
                .Register(new ACustomDispatcher[] { new FlexV1_MJPEG()});
        }

        public override string Name {
            get { return "Flex V1 Cameras"; }
        }

        public override string Author {
            get { return "PrilaRio"; }
        }

        public override bool IsEnabled {
            get { return true; }
        }
    }
}

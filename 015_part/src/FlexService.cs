/*
 * Describes the badging web-request service. When started, it adds its four HTTP dispatchers to
 * the shared CustomDispatchers registry: template download, heartbeat, last-printed update and
 * companion installer download.
 */
using PrilaRio.dnaFusion.Flex.Common;
using PrilaRio.dnaFusion.Flex.ServerChannels;
using SiAuto;
namespace PrilaRio.dnaFusion.Flex.V1.Badging
{
  [Service(ServiceType.WebRequest)]
  public class FlexService : AService
  {
    public override string Name
    {
      get
      {
        return "Flex V1 Badging";
      }
    }

    public override string Author
    {
      get
      {
        return "PrilaRio";
      }
    }

    public override bool IsEnabled
    {
      get
      {
        return true;
      }
    }

    public override void Start()
    {
      base.Start();
      // Each registered dispatcher decides through its own CanHandlePath whether a request's
      // dispatcher name belongs to it.
      Singleton<CustomDispatchers>.Instance.Register(new ACustomDispatcher[]
                                  { new FlexV1_BadgeTemplate(),
                                    new FlexV1_BadgingHeartbeat(),
                                    new FlexV1_BadgeLastPrinted(),
                                    new FlexV1_DownloadCompanion()});
    }
  }
}

namespace PrilaRio.dnaFusion.Flex.V1.Badging
{
  /// <summary>
  /// The badging station a Companion posts (JSON) to flexv1_badgingheartbeat.
  /// </summary>
  public class Station
  {
    public string Operator { get; set; }

    public string Machine { get; set; }

    public string Description { get; set; }

    public bool Badging { get; set; }
  }
}

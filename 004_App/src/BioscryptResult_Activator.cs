/*
 * Builds new BioscryptResult instances for the RemObjects SDK; BioscryptResult's
 * RemotableAttribute names this class as its activator.
 */
using RemObjects.SDK;

namespace PrilaRio.dnaFusion.Flex.Companion {
    using System.Reflection;

  [ActivatorAttribute()]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class BioscryptResult_Activator : TypeActivator
  {
    public override object CreateInstance()
    {
      return new BioscryptResult();
    }
  }
}

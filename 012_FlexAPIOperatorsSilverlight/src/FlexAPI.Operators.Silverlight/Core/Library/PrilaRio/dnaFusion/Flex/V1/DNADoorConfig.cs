/*
 * Door configurations, from Single at 0 to ElevatorWithFeedback at 5. The two elevator variants
 * differ only by feedback.
 */
using System;
using System.Reflection;
namespace PrilaRio.dnaFusion.Flex.V1
{
    [Obfuscation(Exclude = true)]
    public enum DNADoorConfig
    {
        Single,
        Master,
        Slave,
        Turnstile,
        ElevatorNoFeedback,
        ElevatorWithFeedback
    }
}

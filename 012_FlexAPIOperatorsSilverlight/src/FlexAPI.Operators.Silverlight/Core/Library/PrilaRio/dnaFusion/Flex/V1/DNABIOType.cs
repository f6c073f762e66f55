using System.Reflection;

namespace PrilaRio.dnaFusion.Flex.V1
{
    [Obfuscation(Exclude = true)]
    public enum BIOType
    {
        Bioscrypt,
        Handkey,
        // The names the operator client (007) stores enrolled templates under: the Bioscrypt enrollment passes
        // TypeBIO_None (the first value, Bioscrypt's).
        TypeBIO_None = Bioscrypt,
        /// <summary>
        /// These aliases equal 0 and 1, so templates stored under either name share the same
        /// numbers.
        /// </summary>
        TypeBIO_Handkey = Handkey
    }
}

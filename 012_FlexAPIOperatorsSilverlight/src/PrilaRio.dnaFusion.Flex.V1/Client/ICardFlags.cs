namespace PrilaRio.dnaFusion.Flex.V1
{
    /// <summary>
    /// Card flags of an event or trace record.
    /// </summary>
    public interface ICardFlags
    {
        bool Photos { get; }

        int PerType { get; }
    }
}

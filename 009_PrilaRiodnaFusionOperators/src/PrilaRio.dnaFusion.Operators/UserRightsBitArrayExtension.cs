using System.Collections;

namespace PrilaRio.dnaFusion.Operators
{
    /// <summary>
    /// Reads and writes a right's value in a profile's rights bits (the rights tree binds these to its check boxes and combo boxes).
    /// </summary>
    public static class UserRightsBitArrayExtension
    {
        public static int Value(this BitArray rawRights, UserRights right)
        {
            return right.Value(rawRights);
        }

        public static void SetValue(this BitArray rawRights, UserRights right, int value)
        {
            right.SetValue(value, rawRights);
        }
    }
}

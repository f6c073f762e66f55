/*
 * Adds IsEmpty as an extension method that is true for both null and "".
 */
namespace PrilaRio.dnaFusion.Flex.V1.Badging
{
  internal static class StringExtensions
  {
    public static bool IsEmpty(this string value)
    {
      return string.IsNullOrEmpty(value);
    }
  }
}

/*
 * Holds a visibility flag and an enabled flag for one control.
 */
namespace PrilaRio.dnaFusion.Operators
{
   public class ControlPermissions
   {
      public bool IsVisible { get; set; }
      public bool IsEnabled { get; set; }
   }
}

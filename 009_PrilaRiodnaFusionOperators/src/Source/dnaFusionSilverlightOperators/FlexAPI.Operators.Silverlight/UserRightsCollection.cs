/*
 * Typed list of UserRights, adding nothing to Collection's own members.
 */
namespace System.Windows
{
	using PrilaRio.dnaFusion.Operators;

	public class UserRightsCollection : System.Collections.ObjectModel.Collection<UserRights>
	{

	}
}

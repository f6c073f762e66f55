/*
 * Extends the Blend change-property action so that permissions looked up for the target by
 * Operator.GetControlPermission can block showing or enabling it.
 */
using System.Windows;

namespace PrilaRio.dnaFusion.Operators
{
	public class ChangePropertyAction : Microsoft.Expression.Interactivity.Core.ChangePropertyAction
	{
		protected override void Invoke(object parameter)
		{
			UIElement _target = this.Target as UIElement;
			if (_target != null)
			{
				ControlPermissions _perm = Operator.GetControlPermission(_target);
				if (_perm != null)
				{
					// Only a change to Visible is blocked, matched by string form; hiding the
					// control or setting any other value still reaches base.Invoke.
					if (this.PropertyName == "Visibility" && this.Value.ToString() == Visibility.Visible.ToString() && !_perm.IsVisible)
						return;
					if (this.PropertyName == "IsEnabled" && this.Value.ToString() == bool.TrueString && !_perm.IsEnabled)
						return;
					if (this.PropertyName == "IsHitTestVisible" && this.Value.ToString() == bool.TrueString && !_perm.IsEnabled)
						return;
				}
			}

			base.Invoke(parameter);
		}
	}
}

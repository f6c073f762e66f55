using System.Windows;
using System.Windows.Threading;
using Telerik.Windows.Controls;
using System.Linq;
using System.Windows.Controls;


namespace PrilaRio.dnaFusion.Flex.Companion.Extensions
{
	/// <summary>
	/// This extension was created due to a bug in the Telerik RadTabControl.
	/// In a populated RadTabControl when calling the RadTabControl.SelectTabIndex
	/// method. Even though the tab indexes change correctly in the control 
	/// selecting a 'non visible' tab index causes the control to scroll back to the first tab.
	/// This extension will automatically hide the tab strip while changing the index.
	/// </summary>
	public static class RadTabStripExtension
	{
		/// <summary>
		/// Identifies the IsAutoTabStripVisibilityEnabledProperty dependency property
		/// </summary>
		public static readonly DependencyProperty IsAutoTabStripVisibilityEnabledProperty =
			DependencyProperty.RegisterAttached("IsAutoTabStripVisibilityEnabled",
				typeof(bool),
				typeof(RadTabControl),
				new PropertyMetadata(true,
				                     OnIsAutoTabStripVisibilityEnabledPropertyChanged));

		public static bool GetIsAutoTabStripVisibilityEnabled(DependencyObject obj)
		{
			return (bool)obj.GetValue(IsAutoTabStripVisibilityEnabledProperty);
		}

		public static void SetIsAutoTabStripVisibilityEnabled(DependencyObject obj, bool value)
		{
			obj.SetValue(IsAutoTabStripVisibilityEnabledProperty, value);
		}

		private static void OnIsAutoTabStripVisibilityEnabledPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			// On anything other than a RadTabControl the property has no effect. Because the
			// default is true, the callback runs only when the value actually changes.
			if (!(d is RadTabControl tabControl))
			{
				return;
			}

			// This is deferred to DataBind priority so the control's visual tree can be built
			// before it is searched.
			tabControl.Dispatcher.BeginInvoke(new System.Action(() =>
			{
				// The first ItemsPresenter found is taken as the tab strip. If none exists yet,
				// nothing changes.
				ItemsPresenter tabStripItemsPresenter = tabControl.ChildrenOfType<ItemsPresenter>().FirstOrDefault();
				if (tabStripItemsPresenter != null)
				{
					tabStripItemsPresenter.Visibility = (bool)e.NewValue ? Visibility.Visible : Visibility.Collapsed;
				}
			}), DispatcherPriority.DataBind);
		}
	}
}

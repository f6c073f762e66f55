/*
 * A dialog with an access-level tree that loads its children on demand. On each load it creates an
 * `AccessLevelTreeViewModel` and a template selector owned by the window, and on unload it
 * disposes the model. Expansion is allowed only for items implementing `IPopulation` whose
 * `CanPopulate` is true. OK and Cancel close the window with a true or false `DialogResult`, and
 * callers then read `SelectedItems`.
 */
using PrilaRio.dnaFusion.Flex.V1;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.TreeView;

namespace PrilaRio.dnaFusion.Silverlight
{
	public partial class AccessLevelsWindow
	{
		public AccessLevelsWindow()
		{
			InitializeComponent();
			if (!DesignerProperties.IsInDesignTool)
			{
				Loaded += (s, e) =>
				{
					DataContext = new AccessLevelTreeViewModel();
					AccessLevelTreeView.ItemTemplateSelector = new GenericObjectTreeTemplateSelector { Owner = this };
				};
				Unloaded += (s, e) =>
				{
					if (DataContext is IDisposable)
					{
						((IDisposable)DataContext).Dispose();
					}
					DataContext = null;
				};
			}
		}

		/// <summary>
		/// When a node expands, non-`IPopulation` items and those that cannot populate have their
		/// loading indicator switched off at once. Otherwise `Populate` runs only if
		/// `NeedsToByPopulated` says so, and turning the indicator off is left to that call.
		/// </summary>
		private void AccessLevelTreeView_LoadOnDemand(object sender, Telerik.Windows.RadRoutedEventArgs e)
		{
			RadTreeViewItem treeViewItem = e.OriginalSource as RadTreeViewItem;
			if (treeViewItem != null)
			{
				IPopulation population = treeViewItem.Item as IPopulation;
				if (population == null)
				{
					treeViewItem.IsLoadingOnDemand = false;
				}
				else
				{
					if (population.CanPopulate)
					{
						if (population.NeedsToByPopulated())
							population.Populate(treeViewItem);
					}
					else
					{
						treeViewItem.IsLoadingOnDemand = false;
					}
				}
			}

		}

		private void AccessLevelTreeView_ItemPrepared(object sender, RadTreeViewItemPreparedEventArgs e)
		{
			RadTreeViewItem PreparedItem = e.PreparedItem;
			if (PreparedItem != null)
			{
				IPopulation population = PreparedItem.Item as IPopulation;
				// Sets each node's expander from the same `CanPopulate` rule, so leaves show no
				// expand arrow.
				PreparedItem.IsLoadOnDemandEnabled = (population != null) && population.CanPopulate;
			}
		}

		public IEnumerable<object> SelectedItems
		{
			get
			{
				return AccessLevelTreeView.SelectedItems;
			}
		}

		#region OK and CANCEL Handlers
		void ButtonOK_OnClick(Object sender, RoutedEventArgs e)
		{
			this.DialogResult = true;
			this.Close();
		}

		void ButtonCancel_OnClick(Object sender, RoutedEventArgs e)
		{
			this.DialogResult = false;
			this.Close();
		}
		#endregion
	}
}

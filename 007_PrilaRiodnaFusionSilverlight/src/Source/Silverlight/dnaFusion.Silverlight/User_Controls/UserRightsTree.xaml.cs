/*
 * Gives the control a new `UserRightsTreeModel` as its DataContext on every load. On unload it
 * disposes and clears that model; neither step runs in the designer.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Telerik.Windows.Controls;

namespace PrilaRio.dnaFusion.Silverlight
{
	public partial class UserRightsTree
	{
		public UserRightsTree()
		{
			InitializeComponent();

			if (!DesignerProperties.IsInDesignTool)
			{
				Loaded += (s, e) =>
				{
					DataContext = new UserRightsTreeModel();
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
	}
}

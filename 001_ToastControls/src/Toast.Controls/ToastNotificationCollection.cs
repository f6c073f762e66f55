/*
 * An observable toast collection whose insert, remove and clear each run under one private lock
 * object. The base change notifications are raised while that lock is held.
 */
using System.Collections.ObjectModel;

namespace Toast
{
	public class ToastNotificationCollection : ObservableCollection<ToastNotification>
	{
		readonly object sync = new object();

		protected override void InsertItem(int index, ToastNotification item)
		{
			lock (sync)
			{
				base.InsertItem(index, item);
			}
		}

		protected override void RemoveItem(int index)
		{
			lock (sync)
			{
				base.RemoveItem(index);
			}
		}

		protected override void ClearItems()
		{
			lock (sync)
			{
				base.ClearItems();
			}
		}
	}
}

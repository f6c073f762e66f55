/*
 * Turns Telerik drag-and-drop events on an ItemsControl into bindable ICommand calls. OnAttached
 * registers one handler per drag phase. Each handler builds a DragDropParameter and runs the
 * matching command only when its CanExecute accepts that parameter. Drag initialization stores the
 * dragged item's DataContext in the payload under "DragData", and optionally a drag visual under
 * "DragVisual". Every later phase reads these back out of the payload instead of from the UI.
 */
using System.Windows.Interactivity;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls.TreeView;
using Telerik.Windows.DragDrop;
using DragEventArgs = Telerik.Windows.DragDrop.DragEventArgs;

namespace PrilaRio.dnaFusion.Silverlight
{
	public class CommandDragDropBehavior : Behavior<ItemsControl>
	{
		/// <summary>
		/// Each property has null metadata, so an unbound command is null and the phase that uses
		/// it is ignored.
		/// </summary>
		public static readonly DependencyProperty DragCommandProperty =
			DependencyProperty.Register("DragCommand", typeof(ICommand), typeof(CommandDragDropBehavior), null);

		public static readonly DependencyProperty DropCommandProperty =
			DependencyProperty.Register("DropCommand", typeof(ICommand), typeof(CommandDragDropBehavior), null);

		public static readonly DependencyProperty DragCueTemplateProperty =
			DependencyProperty.Register("DragCueTemplate", typeof(DataTemplate), typeof(CommandDragDropBehavior), null);

		public static readonly DependencyProperty DragEnterCommandProperty =
			DependencyProperty.Register("DragEnterCommand", typeof(ICommand), typeof(CommandDragDropBehavior), null);

		public static readonly DependencyProperty DragLeaveCommandProperty =
			DependencyProperty.Register("DragLeaveCommand", typeof(ICommand), typeof(CommandDragDropBehavior), null);

		public static readonly DependencyProperty ResourcesProperty =
			DependencyProperty.Register("Resources", typeof(ResourceDictionary), typeof(CommandDragDropBehavior), null);

		#region Properties

		public ICommand DragCommand
		{
			get { return (ICommand)GetValue(DragCommandProperty); }
			set { SetValue(DragCommandProperty, value); }
		}

		public ICommand DropCommand
		{
			get { return (ICommand)GetValue(DropCommandProperty); }
			set { SetValue(DropCommandProperty, value); }
		}

		public DataTemplate DragCueTemplate
		{
			get { return (DataTemplate)GetValue(DragCueTemplateProperty); }
			set { SetValue(DragCueTemplateProperty, value); }
		}

		public ICommand DragEnterCommand
		{
			get { return (ICommand)GetValue(DragEnterCommandProperty); }
			set { SetValue(DragEnterCommandProperty, value); }
		}

		public ICommand DragLeaveCommand
		{
			get { return (ICommand)GetValue(DragLeaveCommandProperty); }
			set { SetValue(DragLeaveCommandProperty, value); }
		}

		public ResourceDictionary Resources
		{
			get { return (ResourceDictionary)GetValue(ResourcesProperty); }
			set { SetValue(ResourcesProperty, value); }
		}

		#endregion

		protected override void OnAttached()
		{
			base.OnAttached();

			DragDropManager.AddDragInitializeHandler(this.AssociatedObject, this.OnDragInitialize);
			DragDropManager.AddDragDropCompletedHandler(this.AssociatedObject, this.OnDragCompleted);
			DragDropManager.AddDropHandler(this.AssociatedObject, this.OnDrop);
			DragDropManager.AddGiveFeedbackHandler(this.AssociatedObject, this.OnGiveFeedback);
			DragDropManager.AddDragOverHandler(this.AssociatedObject, this.OnElementDragOver);
			DragDropManager.AddDragLeaveHandler(this.AssociatedObject, this.OnElementDragLeave);
		}

		private void OnDragInitialize(object sender, DragInitializeEventArgs args)
		{
			// The payload key "DragData" must match the key the completed, drop, over and leave
			// handlers read.
			var payload = DragDropPayloadManager.GeneratePayload(null);
			payload.SetData("DragData", ((FrameworkElement)args.OriginalSource).DataContext);
			args.Data = payload;

			// The DataContext comes from args.Source here, while the payload above takes it from
			// args.OriginalSource.
			var p = new DragDropParameter
			{
				DraggedItem = ((FrameworkElement)args.Source).DataContext,
				ItemsSource = this.AssociatedObject.ItemsSource,
				Resources = this.Resources,
				DragVisual = args.DragVisual,
			};
			// CanExecute also lets the command veto the drag and supply a drag visual: it receives
			// p and may set p.DragVisual. Effects are only widened to All when it accepts.
			if (DragCommand != null && DragCommand.CanExecute(p))
			{
				args.AllowedEffects = DragDropEffects.All;
				if (p.DragVisual != null)
				{
					args.DragVisual = p.DragVisual;
					// Storing the visual in the payload lets later handlers pass the same visual
					// on to their commands.
					payload.SetData("DragVisual", p.DragVisual);
				}
			}
		}

		/// <summary>
		/// DragCommand is reused here: it is checked at initialization and executed only when the
		/// drag completes. TargetItem is the DataContext of the element that raised the completion.
		/// </summary>
		public void OnDragCompleted(object sender, DragDropCompletedEventArgs args)
		{
			var p = new DragDropParameter
			{
				DraggedItem = DragDropPayloadManager.GetDataFromObject(args.Data, "DragData"),
				ItemsSource = this.AssociatedObject.ItemsSource,
				TargetItem = ((FrameworkElement)args.OriginalSource).DataContext,
				DragVisual = DragDropPayloadManager.GetDataFromObject(args.Data, "DragVisual"),
			};
			if (DragCommand != null && DragCommand.CanExecute(p))
				DragCommand.Execute(p);
		}

		private void OnDrop(object sender, DragEventArgs args)
		{
			var p = new DragDropParameter
			{
				DraggedItem = DragDropPayloadManager.GetDataFromObject(args.Data, "DragData"),
				ItemsSource = this.AssociatedObject.ItemsSource,
				TargetItem = ((FrameworkElement)args.OriginalSource).DataContext,
				AssociatedObjectPosition = args.GetPosition(this.AssociatedObject),
				OriginalSourcePosition = args.GetPosition((FrameworkElement)args.OriginalSource),
				DragVisual = DragDropPayloadManager.GetDataFromObject(args.Data, "DragVisual"),
			};
			// Only the drop handler passes positions, so DropCommand alone can work out where
			// within a target the item landed.
			if (null != DropCommand && DropCommand.CanExecute(p))
				DropCommand.Execute(p);
		}

		private void OnGiveFeedback(object sender, GiveFeedbackEventArgs args)
		{
			args.SetCursor(Cursors.Hand);
			// Marking the event handled keeps the hand cursor in place of the default feedback
			// cursor for the whole drag.
			args.Handled = true;
		}

		/// <summary>
		/// Handles DragOver, not a one-time enter, so DragEnterCommand runs on every pointer move
		/// over the control. OriginalSource is cast to FrameworkElement here and in the other
		/// handlers.
		/// </summary>
		private void OnElementDragOver(object sender, DragEventArgs args)
		{
			var p = new DragDropParameter
			{
				DraggedItem = DragDropPayloadManager.GetDataFromObject(args.Data, "DragData"),
				ItemsSource = this.AssociatedObject.ItemsSource,
				TargetItem = ((FrameworkElement)args.OriginalSource).DataContext,
				DragVisual = DragDropPayloadManager.GetDataFromObject(args.Data, "DragVisual"),
			};
			if (DragEnterCommand != null && DragEnterCommand.CanExecute(p))
			{
				// The flag is set before Execute so the command can read it.
				p.IsDropPossible = true;
				DragEnterCommand.Execute(p);
			}
			else
				p.IsDropPossible = false;
		}

		private void OnElementDragLeave(object sender, DragEventArgs args)
		{
			var p = new DragDropParameter
			{
				DraggedItem = DragDropPayloadManager.GetDataFromObject(args.Data, "DragData"),
				ItemsSource = this.AssociatedObject.ItemsSource,
				TargetItem = ((FrameworkElement)args.OriginalSource).DataContext,
				DragVisual = DragDropPayloadManager.GetDataFromObject(args.Data, "DragVisual"),
			};
			if (DragLeaveCommand != null && DragLeaveCommand.CanExecute(p))
				DragLeaveCommand.Execute(p);
			p.IsDropPossible = false;
		}
	}
}

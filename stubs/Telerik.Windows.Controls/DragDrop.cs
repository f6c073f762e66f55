// Stand-in for Telerik's Telerik.Windows.DragDrop (plain stand-in for the UI suite), with the members the operator
// client (007, CommandDragDropBehavior) calls, laid over WPF's own drag and drop: pressing and moving the mouse
// on an element raises DragInitialize; if a payload is given, WPF's DoDragDrop runs and DragDropCompleted follows.
// Drop, DragOver, DragLeave and GiveFeedback are WPF's events (GiveFeedbackEventArgs is WPF's own type).
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace Telerik.Windows.DragDrop
{
    public class DragInitializeEventArgs : RoutedEventArgs
    {
        internal DragInitializeEventArgs(object source, object originalSource)
            : base(null, source)
        {
            OriginalSourceElement = originalSource;
        }

        /// <summary>The element under the mouse when the drag started.</summary>
        public new object OriginalSource
        {
            get { return OriginalSourceElement; }
        }

        internal object OriginalSourceElement { get; private set; }

        public object Data { get; set; }
        public object DragVisual { get; set; }
        public DragDropEffects AllowedEffects { get; set; }
    }

    public class DragDropCompletedEventArgs : RoutedEventArgs
    {
        internal DragDropCompletedEventArgs(object source, object originalSource, object data, DragDropEffects effects)
            : base(null, source)
        {
            OriginalSourceElement = originalSource;
            Data = data;
            Effects = effects;
        }

        public new object OriginalSource
        {
            get { return OriginalSourceElement; }
        }

        internal object OriginalSourceElement { get; private set; }

        public object Data { get; private set; }
        public DragDropEffects Effects { get; private set; }
    }

    public class DragEventArgs : RoutedEventArgs
    {
        private readonly System.Windows.DragEventArgs _args;

        internal DragEventArgs(System.Windows.DragEventArgs args)
            : base(args.RoutedEvent, args.Source)
        {
            _args = args;
        }

        public new object OriginalSource
        {
            get { return _args.OriginalSource; }
        }

        public object Data
        {
            get { return _args.Data; }
        }

        public DragDropEffects Effects
        {
            get { return _args.Effects; }
            set { _args.Effects = value; }
        }

        public Point GetPosition(IInputElement relativeTo)
        {
            return _args.GetPosition(relativeTo);
        }
    }

    public delegate void DragInitializeEventHandler(object sender, DragInitializeEventArgs e);
    public delegate void DragDropCompletedEventHandler(object sender, DragDropCompletedEventArgs e);
    public delegate void DragEventHandler(object sender, DragEventArgs e);

    public static class DragDropManager
    {
        private class DragSource
        {
            public Point? Start;
            public readonly List<DragInitializeEventHandler> Initialize = new List<DragInitializeEventHandler>();
            public readonly List<DragDropCompletedEventHandler> Completed = new List<DragDropCompletedEventHandler>();
        }

        private static readonly DependencyProperty DragSourceProperty =
            DependencyProperty.RegisterAttached("DragSource", typeof(DragSource), typeof(DragDropManager), new PropertyMetadata(null));

        public static void AddDragInitializeHandler(DependencyObject element, DragInitializeEventHandler handler)
        {
            GetDragSource(element).Initialize.Add(handler);
        }

        public static void AddDragDropCompletedHandler(DependencyObject element, DragDropCompletedEventHandler handler)
        {
            GetDragSource(element).Completed.Add(handler);
        }

        public static void AddDropHandler(DependencyObject element, DragEventHandler handler)
        {
            // Adding a drop handler here also sets AllowDrop on the element, which Telerik's
            // DragDropManager leaves to the caller.
            System.Windows.DragDrop.AddDropHandler(element, (s, e) => handler(s, new DragEventArgs(e)));
            ((UIElement)element).AllowDrop = true;
        }

        public static void AddDragOverHandler(DependencyObject element, DragEventHandler handler)
        {
            System.Windows.DragDrop.AddDragOverHandler(element, (s, e) => handler(s, new DragEventArgs(e)));
        }

        public static void AddDragLeaveHandler(DependencyObject element, DragEventHandler handler)
        {
            System.Windows.DragDrop.AddDragLeaveHandler(element, (s, e) => handler(s, new DragEventArgs(e)));
        }

        public static void AddGiveFeedbackHandler(DependencyObject element, GiveFeedbackEventHandler handler)
        {
            System.Windows.DragDrop.AddGiveFeedbackHandler(element, handler);
        }

        /// <summary>Shows the cursor during the drag (Telerik's GiveFeedbackEventArgs.SetCursor).</summary>
        public static void SetCursor(this GiveFeedbackEventArgs args, Cursor cursor)
        {
            args.UseDefaultCursors = false;
            Mouse.SetCursor(cursor);
        }

        private static DragSource GetDragSource(DependencyObject element)
        {
            var source = (DragSource)element.GetValue(DragSourceProperty);
            if (source != null)
                return source;
            source = new DragSource();
            element.SetValue(DragSourceProperty, source);
            var uiElement = (UIElement)element;
            uiElement.PreviewMouseLeftButtonDown += (s, e) => source.Start = e.GetPosition(uiElement);
            uiElement.PreviewMouseLeftButtonUp += (s, e) => source.Start = null;
            uiElement.PreviewMouseMove += (s, e) =>
            {
                if (source.Start == null || e.LeftButton != MouseButtonState.Pressed)
                    return;
                var moved = e.GetPosition(uiElement) - source.Start.Value;
                if (Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance && Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance)
                    return;
                source.Start = null;
                var init = new DragInitializeEventArgs(uiElement, e.OriginalSource);
                // DragInitialize here is not a routed event: only handlers added on this very
                // element run, in the order they were added, and Handled is never read. Telerik
                // raises it as a routed event that bubbles up from the element under the mouse.
                foreach (var handler in source.Initialize)
                    handler(uiElement, init);
                if (init.Data == null || init.AllowedEffects == DragDropEffects.None)
                    return;
                var effects = System.Windows.DragDrop.DoDragDrop(uiElement, init.Data, init.AllowedEffects);
                var completed = new DragDropCompletedEventArgs(uiElement, e.OriginalSource, init.Data, effects);
                foreach (var handler in source.Completed)
                    handler(uiElement, completed);
            };
            return source;
        }
    }

    public static class DragDropPayloadManager
    {
        public static IDataObject GeneratePayload(object dataConverter)
        {
            // The data converter argument is ignored and an empty WPF DataObject comes back.
            // Telerik's payload uses the converter to offer the data in other formats.
            return new DataObject();
        }

        public static object GetDataFromObject(object draggedData, string format)
        {
            var data = draggedData as IDataObject;
            return data != null && data.GetDataPresent(format) ? data.GetData(format) : null;
        }
    }
}

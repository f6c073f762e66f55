// Missing class of the operator client (declared nowhere in the sources), written from its callers (the
// personnel, hardware and access-level trees): picks an item's template from its owner's resources,
// keyed by the item's type name (or the name of one of its base types).
using System;
using System.Windows;
using System.Windows.Controls;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class GenericObjectTreeTemplateSelector : DataTemplateSelector
    {
        public FrameworkElement Owner { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item == null || Owner == null)
                return base.SelectTemplate(item, container);

            for (Type type = item.GetType(); type != null; type = type.BaseType)
            {
                var template = Owner.TryFindResource(type.Name) as DataTemplate;
                if (template != null)
                    return template;
            }

            return base.SelectTemplate(item, container);
        }
    }
}

/*
 * Two converters for card events that test the bound object through its ICardFlags and ICardType
 * interfaces. One shows a photo icon when the Photos flag is set. The other turns the PerType code
 * into a description from a lazily built map of the cached personnel types.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Silverlight.Converters;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class EventToPersonnelPhotoIcon : BaseEventConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The whole chain short-circuits, so CastTo is reached only after both interface
            // checks pass and the object is known to be a card event.
            if (value != null && value.IsAssignableTo<ICardFlags>() && value.IsAssignableTo<ICardType>() && value.CastTo<ICardType>().IsCardEvent && value.CastTo<ICardFlags>().Photos)
            {
                return ToImage("Photo.png");
            }

            return DependencyProperty.UnsetValue;
        }
    }

    public class EventToPersonnelType : BaseEventConverter
    {
        /// <summary>
        /// This map is built on first use from the cached PersonnelTypes and keyed by ID. A
        /// duplicate ID would make ToDictionary throw at that moment.
        /// </summary>
        private static readonly System.Lazy<Dictionary<int, string>> personnelTypes = new System.Lazy<Dictionary<int, string>>(() => Common.ServiceContainer.Resolve<CachedData>().PersonnelTypes.ToDictionary(p => p.ID, p => p.Description));

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null && value.IsAssignableTo<ICardFlags>() && value.IsAssignableTo<ICardType>() && value.CastTo<ICardType>().IsCardEvent)
            {
                var perType = value.CastTo<ICardFlags>().PerType;

                string description;

                // TryGetValue avoids a second lookup. An unknown PerType falls through to
                // UnsetValue rather than throwing.
                if (personnelTypes.Value.TryGetValue(perType, out description))
                {
                    return description;
                }
            }

            return DependencyProperty.UnsetValue;
        }
    }
}

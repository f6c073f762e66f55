/*
 * Binding converter that maps an integer card type code to its tree icon by passing a file name to
 * the inherited ToImage. Codes 0 to 5 are the named card kinds and 6 to 10 are the five custom
 * cards.
 */
using System;
using System.Globalization;
using System.Windows;
using PrilaRio.dnaFusion.Silverlight.Converters;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class CardTypeToTreeImage : BaseAssetImageConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The `is int` test fails for any other numeric type or enum. A long 3, for example,
            // gets UnsetValue rather than "Card Disabled.png".
            if (value is int)
            {
                switch ((int)value)
                {
                    case 0: // Normal 
                        return ToImage("Card Normal.png");

                    case 1: //Visitor 
                        return ToImage("Card Visitor.png");

                    case 2: //Temporary 
                        return ToImage("Card Temp.png");

                    case 3:// Disabled
                        return ToImage("Card Disabled.png");

                    case 4: //Contractor 
                        return ToImage("Card Contractor.png");

                    case 5: //Vendor 
                        return ToImage("Card Vendor.png");

                    case 6://Custom Card 1
                        return ToImage("Card Custom 1.png");

                    case 7://Custom Card 2
                        return ToImage("Card Custom 2.png");

                    case 8://Custom Card 3
                        return ToImage("Card Custom 3.png");

                    case 9://Custom Card 4
                        return ToImage("Card Custom 4.png");

                    case 10://Custom Card 5
                        return ToImage("Card Custom 5.png");
                }
            }

            // Reached for non-int input and for codes outside 0 to 10, such as 11 or -1.
            return DependencyProperty.UnsetValue;
        }
    }
}

// Missing class of the operator client (declared nowhere in the sources), written from its caller
// (EventGroupToColor): the background and text colours of an event row, by event group
// (1 door, 2 arm, 3 disarm, 4 return to normal, 5 alarm, 6 communication, 7 area, 8 MPG,
// 9 time schedule, 10 asset, 11/12 card, 13 reader, 14 acknowledge, 15 miscellaneous).
using System.Windows.Media;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class EventGridColor
    {
        public class RowColor
        {
            public RowColor(Color background, Color foreground)
            {
                Background = new SolidColorBrush(background);
                Foreground = new SolidColorBrush(foreground);
            }

            public Brush Background { get; private set; }
            public Brush Foreground { get; private set; }
        }

        public RowColor this[int groupIndex]
        {
            get
            {
                switch (groupIndex)
                {
                    case 5: // alarm
                        return new RowColor(Colors.Red, Colors.White);
                    case 6: // communication
                        return new RowColor(Colors.Orange, Colors.Black);
                    case 4: // return to normal
                    case 14: // acknowledge
                        return new RowColor(Colors.LightGreen, Colors.Black);
                    case 12: // card denied
                        return new RowColor(Colors.Yellow, Colors.Black);
                    default:
                        return new RowColor(Colors.White, Colors.Black);
                }
            }
        }
    }
}

/*
 * Holds a list of events that can also serialize itself to XML.
 */
using System.Collections.Generic;
using System.Collections;

namespace Ocularis
{
    public interface IEventList: IList<IEvent>
    {
        string ToXML();
    }
}

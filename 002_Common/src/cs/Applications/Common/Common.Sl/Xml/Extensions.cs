/*
 * Returns the lone element of type T in an object array as BaseXmlAttribute, null if none; several
 * matches throw.
 */
using System.Collections.Generic;
using System.Collections;
using System.Linq;

namespace PrilaRio.XML
{
    public static class ObjectArrayExtension
    {
        public static BaseXmlAttribute Select<T>(this  object[] self )
        {
            IEnumerable < object> q = from p in (IEnumerable<object>)self where p is T select p;
            return (from p in (IEnumerable<object>)q where p != null select p).SingleOrDefault() as BaseXmlAttribute;
        }
    }
}

/*
 * Models event sources as a tree of nodes and describes filter schedules that, inside a start and
 * end time, either discard or auto-handle events from chosen rule nodes. IEventManager pages
 * events by row index. IEventManager2 does not inherit IEventManager; it adds source browsing,
 * schedule creation, update and deletion, and paging with sort parameters.
 */
using System;
using System.Runtime.InteropServices;

namespace Ocularis
{
    public class EventNode
    {
        /// <summary>
        /// Tells whether a node is a source, a sensor under it, or a rule.
        /// </summary>
        public enum enumNodeType
        {
            EVENT_SOURCE,
            EVENT_SENSOR,
            EVENT_RULE
        };

        public enumNodeType NodeType;
        public string Guid;
        public string Name;
        /// <summary>
        /// Children form the tree; a leaf may hold null or an empty array, so walkers should handle
        /// both.
        /// </summary>
        public EventNode[] ChildNodes;

        /// <summary>
        /// Returns Name so nodes show readably in lists and tree controls.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    };

    public class EventFilterSchedule
    {
        public enum enumHandlingMethod
        {
            DISCARD,    ///< Event will be ignored by AgentVI
            AUTO_HANDLE ///< Event will automatically be stored and resolved
        };

        public int ID;
        public string Name;
        public string Comment;

        /// <summary>
        /// Holds the rule nodes the schedule applies to, taken from the tree that GetEventSources
        /// returns.
        /// </summary>
        public EventNode[] Rules;
        public DateTimeOffset StartTime;
        public DateTimeOffset EndTime;
        /// <summary>
        /// Chooses whether matching events are dropped or stored and resolved automatically.
        /// </summary>
        public enumHandlingMethod Method;

        public string CreatingUser;
        public string CreationHost;
        public DateTimeOffset CreationTime;

        /// <summary>
        /// Returns Name, which is null until assigned.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    };

    public interface IEventManager
    {
        bool CanGetEvents { get; }

        IEventList GetEvents(int iRowIndex);
    }

    /// <summary>
    /// Not derived from IEventManager, so an implementation that needs both must declare both.
    /// </summary>
    public interface IEventManager2
    {
        EventNode[] GetEventSources();

        EventFilterSchedule[] GetSchedules();

        int CreateSchedule(EventFilterSchedule newSchedule);

        bool UpdateSchedule(EventFilterSchedule shedule);

        bool DeleteSchedule(EventFilterSchedule shedule);

        IEventList GetEvents2(int sortParamID, int sortDirection, int page_index);
    }
}

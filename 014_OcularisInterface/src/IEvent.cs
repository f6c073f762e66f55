/*
 * Exposes one event record as read-only data: when it occurred and was handled, its case,
 * classification, rule, camera and user; Tags is the only settable member.
 */
using System;
using System.Collections.Generic;

namespace Ocularis
{
    public interface IEvent
    {
        string Id { get; }
        string Description { get; }
        DateTime Occurred { get; }
        bool IsHandled { get; }
        DateTime HandledTime { get; }
        string CaseName { get; }
        string CaseComment { get; }
        string ClassificationName { get; }
        string EventRuleName { get; }
        string CameraName { get; }
        string CameraUrl { get; }
        string UserName { get; }
        string Comments { get; }
        IList<string> Tags { get; set; }
    }
}

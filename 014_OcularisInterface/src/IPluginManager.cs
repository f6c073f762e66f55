/*
 * Defines the identity a plugin exposes, namely name, guid, manufacturer, version and description,
 * plus a call that shows its user interface.
 */
using System;
using System.Runtime.InteropServices;

namespace Ocularis
{
    public interface IPlugin
    {
        string Name
        {
            get;
        }
        Guid Guid
        {
            get;
        }
        string Manufacturer
        {
            get;
        }
        string Version
        {
            get;
        }
        string Description
        {
            get;
        }

        void ShowUI();
    }
}

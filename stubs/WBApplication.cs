// A plain stand-in for the TW4Win automation server's application object as an event source: the
// server is a Windows COM program that can't run here. It keeps the sinks advised at its one
// connection point, for _IWBApplicationEvents, and calls them when a caller raises an event.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace TW4Win
{

public sealed class WBApplication : IConnectionPointContainer, IConnectionPoint
{
    private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

    // Cookies are handed out in rising order, so the sinks stay in the order they were advised.
    private readonly SortedDictionary<int, _IWBApplicationEvents> sinks = new SortedDictionary<int, _IWBApplicationEvents>();
    private int lastCookie;
    private _IWBApplicationEvents_Event events;

    /// <summary>
    /// The events of this object, got as the runtime gets them for a COM server object: the
    /// provider named by the ComEventInterface attribute, created once with this object as its
    /// container.
    /// </summary>
    public _IWBApplicationEvents_Event Events
    {
        get {
            if (events == null) {
                ComEventInterfaceAttribute attribute = typeof(_IWBApplicationEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
                events = (_IWBApplicationEvents_Event)Activator.CreateInstance(attribute.EventProvider, this);
            }
            return events;
        }
    }

    /// <summary>
    /// Calls the given event on every advised sink, in the order they were advised.
    /// </summary>
    public void Raise(Action<_IWBApplicationEvents> raise)
    {
        foreach (_IWBApplicationEvents sink in new List<_IWBApplicationEvents>(sinks.Values)) {
            raise(sink);
        }
    }

    public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
    {
        if (riid != typeof(_IWBApplicationEvents).GUID) {
            throw new COMException("no connection point for this interface", CONNECT_E_NOCONNECTION);
        }
        ppCP = this;
    }

    public void Advise(object pUnkSink, out int pdwConnection)
    {
        lastCookie = lastCookie + 1;
        sinks.Add(lastCookie, (_IWBApplicationEvents)pUnkSink);
        pdwConnection = lastCookie;
    }

    public void Unadvise(int dwCookie)
    {
        if (sinks.Remove(dwCookie) == false) {
            throw new COMException("no connection with this cookie", CONNECT_E_NOCONNECTION);
        }
    }

    public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
    {
        throw new NotImplementedException();
    }

    public void GetConnectionInterface(out Guid pIID)
    {
        throw new NotImplementedException();
    }

    public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
    {
        throw new NotImplementedException();
    }

    public void EnumConnections(out IEnumConnections ppEnum)
    {
        throw new NotImplementedException();
    }
}
}

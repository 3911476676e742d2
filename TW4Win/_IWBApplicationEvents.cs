/*
 * Connects a COM server's application notifications to .NET code. The server calls the dispatch
 * interface by ID, and the sink helper implements that interface. Each sink method checks the
 * public delegate field that matches it, invokes that delegate with the same arguments when it is
 * set, and does nothing when it is null. The event interface exposes the same 36 notifications as
 * .NET events typed by the delegates declared here, and its attribute names the provider type that
 * backs those events. Arguments pass through untouched, and each ref bool lets a handler change a
 * value that goes back to the server.
 */
namespace TW4Win
{

/// <summary>
/// The event interface of the server's application object. The sink helper implements it, and the
/// event provider asks the connection point container for it by this IID.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("55548DC1-F086-11D4-814F-00C04F30129B")]
[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
public interface _IWBApplicationEvents
{
    /// <summary>
    /// The server calls these members through IDispatch using the numbers in DispId. The number,
    /// not the method name or its place in the interface, selects the method, so changing a number
    /// sends that notification to a different method or to none.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    void OnAfterExportFrequentSegments(string a, int b);

    [System.Runtime.InteropServices.DispId(2)]
    void OnAfterExportUnknownSegments(string a, int b);

    /// <summary>
    /// The ref bool is a by-reference argument: whatever the implementing method leaves in it when
    /// it returns is what the server reads back. The sink helper passes it on to a handler, so with
    /// no handler attached the server gets back the value it sent.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    void OnBatchError(string a, string b, int c, ref bool d);

    [System.Runtime.InteropServices.DispId(4)]
    void OnBatchCancelledByUser(int a);

    /// <summary>
    /// This member and every other member taking a ref bool declare it with ref so that the value
    /// crosses back over the COM boundary. Declaring it as a plain bool would hide any change made
    /// by .NET code from the server.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    void OnBeforeOpenTranslationMemory(string a, ref bool b);

    /// <summary>
    /// There are no arguments, so the call itself is the whole notification, and the implementing
    /// method has nothing it can return to the server.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    void OnAfterOpenTranslationMemory();

    [System.Runtime.InteropServices.DispId(7)]
    void OnBeforeCloseTranslationMemory(ref bool a);

    [System.Runtime.InteropServices.DispId(8)]
    void OnAfterCloseTranslationMemory();

    [System.Runtime.InteropServices.DispId(9)]
    void OnBeforeCreateTranslationMemory(string a, ref bool b);

    [System.Runtime.InteropServices.DispId(10)]
    void OnAfterCreateTranslationMemory();

    [System.Runtime.InteropServices.DispId(11)]
    void OnBeforeChangeCurrentTranslationUnit(ref bool a);

    [System.Runtime.InteropServices.DispId(12)]
    void OnAfterChangeCurrentTranslationUnit();

    [System.Runtime.InteropServices.DispId(13)]
    void OnBeforeChangeCurrentTerm(ref bool a);

    [System.Runtime.InteropServices.DispId(14)]
    void OnAfterChangeCurrentTerm();

    [System.Runtime.InteropServices.DispId(15)]
    void OnBeforeChangeCurrentPlaceable(ref bool a);

    [System.Runtime.InteropServices.DispId(16)]
    void OnAfterChangeCurrentPlaceable();

    [System.Runtime.InteropServices.DispId(17)]
    void OnBeforeExport(string a, ref bool b);

    [System.Runtime.InteropServices.DispId(18)]
    void OnProgressExport(int a);

    [System.Runtime.InteropServices.DispId(19)]
    void OnAfterExport(int a);

    [System.Runtime.InteropServices.DispId(20)]
    void OnBeforeImport(string a, ref bool b);

    [System.Runtime.InteropServices.DispId(21)]
    void OnProgressImport(int a, int b, int c);

    [System.Runtime.InteropServices.DispId(22)]
    void OnAfterImport(int a, int b, int c, int d);

    [System.Runtime.InteropServices.DispId(23)]
    void OnBeforeReorganise(ref bool a);

    [System.Runtime.InteropServices.DispId(24)]
    void OnProgressReorganise(int a);

    [System.Runtime.InteropServices.DispId(25)]
    void OnAfterReorganise(int a);

    [System.Runtime.InteropServices.DispId(26)]
    void OnBeforeAnalyse(ref bool a);

    [System.Runtime.InteropServices.DispId(27)]
    void OnBeforeTranslate(ref bool a);

    [System.Runtime.InteropServices.DispId(28)]
    void OnBeforeCleanup(ref bool a);

    [System.Runtime.InteropServices.DispId(29)]
    void OnBeforeProcessFile(string a, ref bool b);

    [System.Runtime.InteropServices.DispId(30)]
    void OnAfterProcessFile(string a, int b, int c, int d);

    [System.Runtime.InteropServices.DispId(31)]
    void OnProgressProcessFile(int a, int b);

    [System.Runtime.InteropServices.DispId(32)]
    void OnAfterAnalyse(int a);

    [System.Runtime.InteropServices.DispId(33)]
    void OnAfterTranslate(int a);

    [System.Runtime.InteropServices.DispId(34)]
    void OnAfterCleanup(int a);

    [System.Runtime.InteropServices.DispId(35)]
    void OnBeforeQuit(ref bool a);

    /// <summary>
    /// This is the last ID, 36. Each member here has a delegate type, an event and a sink field of
    /// the same name below, and all four must stay in step for calls to reach .NET handlers.
    /// </summary>
    [System.Runtime.InteropServices.DispId(36)]
    void OnAfterCreateProjectTM(string a, int b);
}

/// <summary>
/// There is one delegate type per interface member, with the identical parameter list, so the sink
/// can hand its arguments straight to the delegate. If a signature here drifts from its interface
/// member, the forwarding call in the sink no longer compiles.
/// </summary>
public delegate void _IWBApplicationEvents_OnAfterExportFrequentSegmentsEventHandler(string a, int b);
public delegate void _IWBApplicationEvents_OnAfterExportUnknownSegmentsEventHandler(string a, int b);
/// <summary>
/// The ref on the last parameter is what lets a handler's assignment flow back through the sink
/// into the value the server sees.
/// </summary>
public delegate void _IWBApplicationEvents_OnBatchErrorEventHandler(string a, string b, int c, ref bool d);
public delegate void _IWBApplicationEvents_OnBatchCancelledByUserEventHandler(int a);
public delegate void _IWBApplicationEvents_OnBeforeOpenTranslationMemoryEventHandler(string a, ref bool b);
/// <summary>
/// Delegate types of identical shape, such as this one and the other parameterless ones, are still
/// distinct types. A handler method can therefore be attached to several of these events only
/// through a separate delegate instance of each type.
/// </summary>
public delegate void _IWBApplicationEvents_OnAfterOpenTranslationMemoryEventHandler();
public delegate void _IWBApplicationEvents_OnBeforeCloseTranslationMemoryEventHandler(ref bool a);
public delegate void _IWBApplicationEvents_OnAfterCloseTranslationMemoryEventHandler();
public delegate void _IWBApplicationEvents_OnBeforeCreateTranslationMemoryEventHandler(string a, ref bool b);
public delegate void _IWBApplicationEvents_OnAfterCreateTranslationMemoryEventHandler();
public delegate void _IWBApplicationEvents_OnBeforeChangeCurrentTranslationUnitEventHandler(ref bool a);
public delegate void _IWBApplicationEvents_OnAfterChangeCurrentTranslationUnitEventHandler();
public delegate void _IWBApplicationEvents_OnBeforeChangeCurrentTermEventHandler(ref bool a);
public delegate void _IWBApplicationEvents_OnAfterChangeCurrentTermEventHandler();
public delegate void _IWBApplicationEvents_OnBeforeChangeCurrentPlaceableEventHandler(ref bool a);
public delegate void _IWBApplicationEvents_OnAfterChangeCurrentPlaceableEventHandler();
public delegate void _IWBApplicationEvents_OnBeforeExportEventHandler(string a, ref bool b);
public delegate void _IWBApplicationEvents_OnProgressExportEventHandler(int a);
public delegate void _IWBApplicationEvents_OnAfterExportEventHandler(int a);
public delegate void _IWBApplicationEvents_OnBeforeImportEventHandler(string a, ref bool b);
/// <summary>
/// The three int parameters are in the same order as in OnProgressImport. The sink forwards them by
/// position, so this order is the contract.
/// </summary>
public delegate void _IWBApplicationEvents_OnProgressImportEventHandler(int a, int b, int c);
public delegate void _IWBApplicationEvents_OnAfterImportEventHandler(int a, int b, int c, int d);
public delegate void _IWBApplicationEvents_OnBeforeReorganiseEventHandler(ref bool a);
public delegate void _IWBApplicationEvents_OnProgressReorganiseEventHandler(int a);
public delegate void _IWBApplicationEvents_OnAfterReorganiseEventHandler(int a);
public delegate void _IWBApplicationEvents_OnBeforeAnalyseEventHandler(ref bool a);
public delegate void _IWBApplicationEvents_OnBeforeTranslateEventHandler(ref bool a);
public delegate void _IWBApplicationEvents_OnBeforeCleanupEventHandler(ref bool a);
public delegate void _IWBApplicationEvents_OnBeforeProcessFileEventHandler(string a, ref bool b);
public delegate void _IWBApplicationEvents_OnAfterProcessFileEventHandler(string a, int b, int c, int d);
public delegate void _IWBApplicationEvents_OnProgressProcessFileEventHandler(int a, int b);
public delegate void _IWBApplicationEvents_OnAfterAnalyseEventHandler(int a);
public delegate void _IWBApplicationEvents_OnAfterTranslateEventHandler(int a);
public delegate void _IWBApplicationEvents_OnAfterCleanupEventHandler(int a);
public delegate void _IWBApplicationEvents_OnBeforeQuitEventHandler(ref bool a);
public delegate void _IWBApplicationEvents_OnAfterCreateProjectTMEventHandler(string a, int b);

/// <summary>
/// The .NET events of the server's application object. When a handler is added to that object, the
/// runtime creates the provider named here with the object as its container.
/// </summary>
[System.Runtime.InteropServices.ComEventInterface(typeof(_IWBApplicationEvents), typeof(_IWBApplicationEvents_EventProvider))]
public interface _IWBApplicationEvents_Event
{
    /// <summary>
    /// Adding or removing a handler on any of these events goes through the type named in the
    /// interface's attribute. The handler's delegate type must match the event exactly, which the
    /// compiler enforces.
    /// </summary>
    event _IWBApplicationEvents_OnAfterExportFrequentSegmentsEventHandler OnAfterExportFrequentSegments;
    event _IWBApplicationEvents_OnAfterExportUnknownSegmentsEventHandler OnAfterExportUnknownSegments;
    /// <summary>
    /// A handler for this event receives the last argument by reference, so assigning it inside the
    /// handler changes what the server gets back. The sink's OnBatchError shows how combined
    /// handlers share that value.
    /// </summary>
    event _IWBApplicationEvents_OnBatchErrorEventHandler OnBatchError;
    event _IWBApplicationEvents_OnBatchCancelledByUserEventHandler OnBatchCancelledByUser;
    event _IWBApplicationEvents_OnBeforeOpenTranslationMemoryEventHandler OnBeforeOpenTranslationMemory;
    event _IWBApplicationEvents_OnAfterOpenTranslationMemoryEventHandler OnAfterOpenTranslationMemory;
    event _IWBApplicationEvents_OnBeforeCloseTranslationMemoryEventHandler OnBeforeCloseTranslationMemory;
    event _IWBApplicationEvents_OnAfterCloseTranslationMemoryEventHandler OnAfterCloseTranslationMemory;
    event _IWBApplicationEvents_OnBeforeCreateTranslationMemoryEventHandler OnBeforeCreateTranslationMemory;
    event _IWBApplicationEvents_OnAfterCreateTranslationMemoryEventHandler OnAfterCreateTranslationMemory;
    event _IWBApplicationEvents_OnBeforeChangeCurrentTranslationUnitEventHandler OnBeforeChangeCurrentTranslationUnit;
    event _IWBApplicationEvents_OnAfterChangeCurrentTranslationUnitEventHandler OnAfterChangeCurrentTranslationUnit;
    event _IWBApplicationEvents_OnBeforeChangeCurrentTermEventHandler OnBeforeChangeCurrentTerm;
    event _IWBApplicationEvents_OnAfterChangeCurrentTermEventHandler OnAfterChangeCurrentTerm;
    event _IWBApplicationEvents_OnBeforeChangeCurrentPlaceableEventHandler OnBeforeChangeCurrentPlaceable;
    event _IWBApplicationEvents_OnAfterChangeCurrentPlaceableEventHandler OnAfterChangeCurrentPlaceable;
    event _IWBApplicationEvents_OnBeforeExportEventHandler OnBeforeExport;
    /// <summary>
    /// This delegate type carries a single int, passed by value, so handlers cannot send anything
    /// back through this event.
    /// </summary>
    event _IWBApplicationEvents_OnProgressExportEventHandler OnProgressExport;
    event _IWBApplicationEvents_OnAfterExportEventHandler OnAfterExport;
    event _IWBApplicationEvents_OnBeforeImportEventHandler OnBeforeImport;
    event _IWBApplicationEvents_OnProgressImportEventHandler OnProgressImport;
    event _IWBApplicationEvents_OnAfterImportEventHandler OnAfterImport;
    event _IWBApplicationEvents_OnBeforeReorganiseEventHandler OnBeforeReorganise;
    event _IWBApplicationEvents_OnProgressReorganiseEventHandler OnProgressReorganise;
    event _IWBApplicationEvents_OnAfterReorganiseEventHandler OnAfterReorganise;
    event _IWBApplicationEvents_OnBeforeAnalyseEventHandler OnBeforeAnalyse;
    event _IWBApplicationEvents_OnBeforeTranslateEventHandler OnBeforeTranslate;
    event _IWBApplicationEvents_OnBeforeCleanupEventHandler OnBeforeCleanup;
    event _IWBApplicationEvents_OnBeforeProcessFileEventHandler OnBeforeProcessFile;
    event _IWBApplicationEvents_OnAfterProcessFileEventHandler OnAfterProcessFile;
    event _IWBApplicationEvents_OnProgressProcessFileEventHandler OnProgressProcessFile;
    event _IWBApplicationEvents_OnAfterAnalyseEventHandler OnAfterAnalyse;
    event _IWBApplicationEvents_OnAfterTranslateEventHandler OnAfterTranslate;
    event _IWBApplicationEvents_OnAfterCleanupEventHandler OnAfterCleanup;
    /// <summary>
    /// As with every event taking a ref bool, a handler that leaves the argument alone returns the
    /// server's original value unchanged.
    /// </summary>
    event _IWBApplicationEvents_OnBeforeQuitEventHandler OnBeforeQuit;
    event _IWBApplicationEvents_OnAfterCreateProjectTMEventHandler OnAfterCreateProjectTM;
}

/// <summary>
/// The class implements the dispatch interface so the server can call it, and holds one public
/// delegate field per member. ClassInterfaceType.None stops the runtime from generating a class
/// interface, so COM clients reach the object only through _IWBApplicationEvents. FHidden marks the
/// type as hidden in an exported type library.
/// </summary>
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
public sealed class _IWBApplicationEvents_SinkHelper : _IWBApplicationEvents
{
    /// <summary>
    /// There is one field per interface member; each starts null and is public so code outside the
    /// class can set or clear it. The paired method reads the field at call time, so a change made
    /// between two server calls takes effect on the next call.
    /// </summary>
    public _IWBApplicationEvents_OnAfterExportFrequentSegmentsEventHandler
    m_OnAfterExportFrequentSegmentsDelegate;
    public _IWBApplicationEvents_OnAfterExportUnknownSegmentsEventHandler
    m_OnAfterExportUnknownSegmentsDelegate;
    /// <summary>
    /// This field holds the handler for OnBatchError. If it is a combined delegate, every target
    /// runs in order, and each one sees the ref bool as the one before left it.
    /// </summary>
    public _IWBApplicationEvents_OnBatchErrorEventHandler
    m_OnBatchErrorDelegate;
    public _IWBApplicationEvents_OnBatchCancelledByUserEventHandler
    m_OnBatchCancelledByUserDelegate;
    public _IWBApplicationEvents_OnBeforeOpenTranslationMemoryEventHandler
    m_OnBeforeOpenTranslationMemoryDelegate;
    public _IWBApplicationEvents_OnAfterOpenTranslationMemoryEventHandler
    m_OnAfterOpenTranslationMemoryDelegate;
    public _IWBApplicationEvents_OnBeforeCloseTranslationMemoryEventHandler
    m_OnBeforeCloseTranslationMemoryDelegate;
    public _IWBApplicationEvents_OnAfterCloseTranslationMemoryEventHandler
    m_OnAfterCloseTranslationMemoryDelegate;
    public _IWBApplicationEvents_OnBeforeCreateTranslationMemoryEventHandler
    m_OnBeforeCreateTranslationMemoryDelegate;
    public _IWBApplicationEvents_OnAfterCreateTranslationMemoryEventHandler
    m_OnAfterCreateTranslationMemoryDelegate;
    public _IWBApplicationEvents_OnBeforeChangeCurrentTranslationUnitEventHandler
    m_OnBeforeChangeCurrentTranslationUnitDelegate;
    public _IWBApplicationEvents_OnAfterChangeCurrentTranslationUnitEventHandler
    m_OnAfterChangeCurrentTranslationUnitDelegate;
    public _IWBApplicationEvents_OnBeforeChangeCurrentTermEventHandler
    m_OnBeforeChangeCurrentTermDelegate;
    public _IWBApplicationEvents_OnAfterChangeCurrentTermEventHandler
    m_OnAfterChangeCurrentTermDelegate;
    public _IWBApplicationEvents_OnBeforeChangeCurrentPlaceableEventHandler
    m_OnBeforeChangeCurrentPlaceableDelegate;
    public _IWBApplicationEvents_OnAfterChangeCurrentPlaceableEventHandler
    m_OnAfterChangeCurrentPlaceableDelegate;
    public _IWBApplicationEvents_OnBeforeExportEventHandler
    m_OnBeforeExportDelegate;
    /// <summary>
    /// Progress fields like this one are read on every progress call from the server, so the
    /// handler they hold runs once per call.
    /// </summary>
    public _IWBApplicationEvents_OnProgressExportEventHandler
    m_OnProgressExportDelegate;
    public _IWBApplicationEvents_OnAfterExportEventHandler
    m_OnAfterExportDelegate;
    public _IWBApplicationEvents_OnBeforeImportEventHandler
    m_OnBeforeImportDelegate;
    public _IWBApplicationEvents_OnProgressImportEventHandler
    m_OnProgressImportDelegate;
    public _IWBApplicationEvents_OnAfterImportEventHandler
    m_OnAfterImportDelegate;
    public _IWBApplicationEvents_OnBeforeReorganiseEventHandler
    m_OnBeforeReorganiseDelegate;
    public _IWBApplicationEvents_OnProgressReorganiseEventHandler
    m_OnProgressReorganiseDelegate;
    public _IWBApplicationEvents_OnAfterReorganiseEventHandler
    m_OnAfterReorganiseDelegate;
    public _IWBApplicationEvents_OnBeforeAnalyseEventHandler
    m_OnBeforeAnalyseDelegate;
    public _IWBApplicationEvents_OnBeforeTranslateEventHandler
    m_OnBeforeTranslateDelegate;
    public _IWBApplicationEvents_OnBeforeCleanupEventHandler
    m_OnBeforeCleanupDelegate;
    public _IWBApplicationEvents_OnBeforeProcessFileEventHandler
    m_OnBeforeProcessFileDelegate;
    public _IWBApplicationEvents_OnAfterProcessFileEventHandler
    m_OnAfterProcessFileDelegate;
    public _IWBApplicationEvents_OnProgressProcessFileEventHandler
    m_OnProgressProcessFileDelegate;
    public _IWBApplicationEvents_OnAfterAnalyseEventHandler
    m_OnAfterAnalyseDelegate;
    public _IWBApplicationEvents_OnAfterTranslateEventHandler
    m_OnAfterTranslateDelegate;
    public _IWBApplicationEvents_OnAfterCleanupEventHandler
    m_OnAfterCleanupDelegate;
    /// <summary>
    /// The handler stored here decides the ref bool sent back for OnBeforeQuit. While the field is
    /// null, the server receives its own value back unchanged.
    /// </summary>
    public _IWBApplicationEvents_OnBeforeQuitEventHandler
    m_OnBeforeQuitDelegate;
    /// <summary>
    /// This is the last of the 36 fields. The constructor nulls each of them, so a new sink
    /// forwards nothing until outside code assigns one.
    /// </summary>
    public _IWBApplicationEvents_OnAfterCreateProjectTMEventHandler
    m_OnAfterCreateProjectTMDelegate;

    /// <summary>
    /// The constructor sets this public int to 0. No method in this class reads or changes it
    /// afterwards, so any other value comes from code outside the class.
    /// </summary>
    public int m_dwCookie;

    /// <summary>
    /// Both arguments go to the stored delegate without change, and with no delegate set the method
    /// does nothing. If a handler throws, the exception leaves this method, and the interop layer
    /// reports a failure HRESULT to the server.
    /// </summary>
    public void OnAfterExportFrequentSegments(string a, int b)
    {
        { if (m_OnAfterExportFrequentSegmentsDelegate != null)
            {
                m_OnAfterExportFrequentSegmentsDelegate(a, b);
                return;
            }
        }
    }

    public void OnAfterExportUnknownSegments(string a, int b)
    {
        { if (m_OnAfterExportUnknownSegmentsDelegate != null)
            {
                m_OnAfterExportUnknownSegmentsDelegate(a, b);
                return;
            }
        }
    }

    /// <summary>
    /// Example: the server passes d as false, and a single handler sets it to true, so on return
    /// this method's d is true and the server reads true. If two handlers are combined in the field
    /// and the second sets d back to false, the server reads false, because the last assignment
    /// wins.
    /// </summary>
    public void OnBatchError(string a, string b, int c, ref bool d)
    {
        { if (m_OnBatchErrorDelegate != null)
            {
                m_OnBatchErrorDelegate(a, b, c, ref d);
                return;
            }
        }
    }

    public void OnBatchCancelledByUser(int a)
    {
        { if (m_OnBatchCancelledByUserDelegate != null)
            {
                m_OnBatchCancelledByUserDelegate(a);
                return;
            }
        }
    }

    /// <summary>
    /// b is passed by reference, so the handler writes straight into this method's parameter.
    /// Nothing here resets or inspects b, so the value the handler leaves is exactly what goes
    /// back.
    /// </summary>
    public void OnBeforeOpenTranslationMemory(string a, ref bool b)
    {
        { if (m_OnBeforeOpenTranslationMemoryDelegate != null)
            {
                m_OnBeforeOpenTranslationMemoryDelegate(a, ref b);
                return;
            }
        }
    }

    /// <summary>
    /// There is nothing to forward but the call itself, so an unset field makes this a no-op.
    /// </summary>
    public void OnAfterOpenTranslationMemory()
    {
        { if (m_OnAfterOpenTranslationMemoryDelegate != null)
            {
                m_OnAfterOpenTranslationMemoryDelegate();
                return;
            }
        }
    }

    /// <summary>
    /// With the field null, a is left as the server sent it, so the server's own value decides the
    /// outcome. Only an attached handler can change it.
    /// </summary>
    public void OnBeforeCloseTranslationMemory(ref bool a)
    {
        { if (m_OnBeforeCloseTranslationMemoryDelegate != null)
            {
                m_OnBeforeCloseTranslationMemoryDelegate(ref a);
                return;
            }
        }
    }

    public void OnAfterCloseTranslationMemory()
    {
        { if (m_OnAfterCloseTranslationMemoryDelegate != null)
            {
                m_OnAfterCloseTranslationMemoryDelegate();
                return;
            }
        }
    }

    public void OnBeforeCreateTranslationMemory(string a, ref bool b)
    {
        { if (m_OnBeforeCreateTranslationMemoryDelegate != null)
            {
                m_OnBeforeCreateTranslationMemoryDelegate(a, ref b);
                return;
            }
        }
    }

    public void OnAfterCreateTranslationMemory()
    {
        { if (m_OnAfterCreateTranslationMemoryDelegate != null)
            {
                m_OnAfterCreateTranslationMemoryDelegate();
                return;
            }
        }
    }

    public void OnBeforeChangeCurrentTranslationUnit(ref bool a)
    {
        { if (m_OnBeforeChangeCurrentTranslationUnitDelegate != null)
            {
                m_OnBeforeChangeCurrentTranslationUnitDelegate(ref a);
                return;
            }
        }
    }

    public void OnAfterChangeCurrentTranslationUnit()
    {
        { if (m_OnAfterChangeCurrentTranslationUnitDelegate != null)
            {
                m_OnAfterChangeCurrentTranslationUnitDelegate();
                return;
            }
        }
    }

    public void OnBeforeChangeCurrentTerm(ref bool a)
    {
        { if (m_OnBeforeChangeCurrentTermDelegate != null)
            {
                m_OnBeforeChangeCurrentTermDelegate(ref a);
                return;
            }
        }
    }

    public void OnAfterChangeCurrentTerm()
    {
        { if (m_OnAfterChangeCurrentTermDelegate != null)
            {
                m_OnAfterChangeCurrentTermDelegate();
                return;
            }
        }
    }

    public void OnBeforeChangeCurrentPlaceable(ref bool a)
    {
        { if (m_OnBeforeChangeCurrentPlaceableDelegate != null)
            {
                m_OnBeforeChangeCurrentPlaceableDelegate(ref a);
                return;
            }
        }
    }

    public void OnAfterChangeCurrentPlaceable()
    {
        { if (m_OnAfterChangeCurrentPlaceableDelegate != null)
            {
                m_OnAfterChangeCurrentPlaceableDelegate();
                return;
            }
        }
    }

    /// <summary>
    /// This follows the same pattern as the other members taking a string and a ref bool. The
    /// string is passed on as received, null included, and only b can travel back.
    /// </summary>
    public void OnBeforeExport(string a, ref bool b)
    {
        { if (m_OnBeforeExportDelegate != null)
            {
                m_OnBeforeExportDelegate(a, ref b);
                return;
            }
        }
    }

    public void OnProgressExport(int a)
    {
        { if (m_OnProgressExportDelegate != null)
            {
                m_OnProgressExportDelegate(a);
                return;
            }
        }
    }

    public void OnAfterExport(int a)
    {
        { if (m_OnAfterExportDelegate != null)
            {
                m_OnAfterExportDelegate(a);
                return;
            }
        }
    }

    public void OnBeforeImport(string a, ref bool b)
    {
        { if (m_OnBeforeImportDelegate != null)
            {
                m_OnBeforeImportDelegate(a, ref b);
                return;
            }
        }
    }

    /// <summary>
    /// All three integers go to the handler by value. A handler that changes them affects only its
    /// own copies, and the server sees nothing.
    /// </summary>
    public void OnProgressImport(int a, int b, int c)
    {
        { if (m_OnProgressImportDelegate != null)
            {
                m_OnProgressImportDelegate(a, b, c);
                return;
            }
        }
    }

    /// <summary>
    /// The four integers are forwarded in the order the server sent them. Swapping that order in
    /// either the delegate type or this call would hand the handler the wrong values without a
    /// compile error, because all four are int.
    /// </summary>
    public void OnAfterImport(int a, int b, int c, int d)
    {
        { if (m_OnAfterImportDelegate != null)
            {
                m_OnAfterImportDelegate(a, b, c, d);
                return;
            }
        }
    }

    public void OnBeforeReorganise(ref bool a)
    {
        { if (m_OnBeforeReorganiseDelegate != null)
            {
                m_OnBeforeReorganiseDelegate(ref a);
                return;
            }
        }
    }

    public void OnProgressReorganise(int a)
    {
        { if (m_OnProgressReorganiseDelegate != null)
            {
                m_OnProgressReorganiseDelegate(a);
                return;
            }
        }
    }

    public void OnAfterReorganise(int a)
    {
        { if (m_OnAfterReorganiseDelegate != null)
            {
                m_OnAfterReorganiseDelegate(a);
                return;
            }
        }
    }

    public void OnBeforeAnalyse(ref bool a)
    {
        { if (m_OnBeforeAnalyseDelegate != null)
            {
                m_OnBeforeAnalyseDelegate(ref a);
                return;
            }
        }
    }

    public void OnBeforeTranslate(ref bool a)
    {
        { if (m_OnBeforeTranslateDelegate != null)
            {
                m_OnBeforeTranslateDelegate(ref a);
                return;
            }
        }
    }

    public void OnBeforeCleanup(ref bool a)
    {
        { if (m_OnBeforeCleanupDelegate != null)
            {
                m_OnBeforeCleanupDelegate(ref a);
                return;
            }
        }
    }

    /// <summary>
    /// The string a and the ref bool b reach the handler unchanged, and b is the only value this
    /// method can send back.
    /// </summary>
    public void OnBeforeProcessFile(string a, ref bool b)
    {
        { if (m_OnBeforeProcessFileDelegate != null)
            {
                m_OnBeforeProcessFileDelegate(a, ref b);
                return;
            }
        }
    }

    /// <summary>
    /// The string and integer arguments are forwarded by position. As with OnAfterImport, the three
    /// ints are interchangeable to the compiler, so their order in the delegate must match the
    /// interface member exactly.
    /// </summary>
    public void OnAfterProcessFile(string a, int b, int c, int d)
    {
        { if (m_OnAfterProcessFileDelegate != null)
            {
                m_OnAfterProcessFileDelegate(a, b, c, d);
                return;
            }
        }
    }

    public void OnProgressProcessFile(int a, int b)
    {
        { if (m_OnProgressProcessFileDelegate != null)
            {
                m_OnProgressProcessFileDelegate(a, b);
                return;
            }
        }
    }

    public void OnAfterAnalyse(int a)
    {
        { if (m_OnAfterAnalyseDelegate != null)
            {
                m_OnAfterAnalyseDelegate(a);
                return;
            }
        }
    }

    public void OnAfterTranslate(int a)
    {
        { if (m_OnAfterTranslateDelegate != null)
            {
                m_OnAfterTranslateDelegate(a);
                return;
            }
        }
    }

    public void OnAfterCleanup(int a)
    {
        { if (m_OnAfterCleanupDelegate != null)
            {
                m_OnAfterCleanupDelegate(a);
                return;
            }
        }
    }

    /// <summary>
    /// a is forwarded by reference, as in the other Before members. While the field is null, a
    /// returns as the server passed it.
    /// </summary>
    public void OnBeforeQuit(ref bool a)
    {
        { if (m_OnBeforeQuitDelegate != null)
            {
                m_OnBeforeQuitDelegate(ref a);
                return;
            }
        }
    }

    /// <summary>
    /// This is the last forwarding method. Like the others, it reads its field only when the server
    /// calls, so assigning the field after the sink is in use still takes effect.
    /// </summary>
    public void OnAfterCreateProjectTM(string a, int b)
    {
        { if (m_OnAfterCreateProjectTMDelegate != null)
            {
                m_OnAfterCreateProjectTMDelegate(a, b);
                return;
            }
        }
    }

    /// <summary>
    /// The constructor is internal, so only code in this assembly can create a sink.
    /// </summary>
    internal _IWBApplicationEvents_SinkHelper()
    {
        // Every field is set to the value the runtime already gives a new object: 0 for the cookie
        // and null for each delegate, so a fresh sink forwards no calls.
        m_dwCookie = 0;
        m_OnAfterExportFrequentSegmentsDelegate = null;
        m_OnAfterExportUnknownSegmentsDelegate = null;
        m_OnBatchErrorDelegate = null;
        m_OnBatchCancelledByUserDelegate = null;
        m_OnBeforeOpenTranslationMemoryDelegate = null;
        m_OnAfterOpenTranslationMemoryDelegate = null;
        m_OnBeforeCloseTranslationMemoryDelegate = null;
        m_OnAfterCloseTranslationMemoryDelegate = null;
        m_OnBeforeCreateTranslationMemoryDelegate = null;
        m_OnAfterCreateTranslationMemoryDelegate = null;
        m_OnBeforeChangeCurrentTranslationUnitDelegate = null;
        m_OnAfterChangeCurrentTranslationUnitDelegate = null;
        m_OnBeforeChangeCurrentTermDelegate = null;
        m_OnAfterChangeCurrentTermDelegate = null;
        m_OnBeforeChangeCurrentPlaceableDelegate = null;
        m_OnAfterChangeCurrentPlaceableDelegate = null;
        m_OnBeforeExportDelegate = null;
        m_OnProgressExportDelegate = null;
        m_OnAfterExportDelegate = null;
        m_OnBeforeImportDelegate = null;
        m_OnProgressImportDelegate = null;
        m_OnAfterImportDelegate = null;
        m_OnBeforeReorganiseDelegate = null;
        m_OnProgressReorganiseDelegate = null;
        m_OnAfterReorganiseDelegate = null;
        m_OnBeforeAnalyseDelegate = null;
        m_OnBeforeTranslateDelegate = null;
        m_OnBeforeCleanupDelegate = null;
        m_OnBeforeProcessFileDelegate = null;
        m_OnAfterProcessFileDelegate = null;
        m_OnProgressProcessFileDelegate = null;
        m_OnAfterAnalyseDelegate = null;
        m_OnAfterTranslateDelegate = null;
        m_OnAfterCleanupDelegate = null;
        m_OnBeforeQuitDelegate = null;
        // After this line, all 36 forwarding methods do nothing until a field is assigned.
        m_OnAfterCreateProjectTMDelegate = null;
    }
}
}

/*
 * Declares the .NET side of six COM event interfaces. Each has an empty dispinterface carrying its
 * ID, an _Event interface whose ComEventInterface attribute names a provider class, and a provider
 * whose Finalize tears down its connection. A provider holds a connection point and a list of sink
 * helpers, each with a cookie. Finalize walks that list, unadvises each cookie, then releases the
 * connection point, so it depends on the connection point having been set first. The five empty
 * control interfaces at the end give the wrappers a type and nothing more.
 */
namespace MMFWCTRLLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The control's events dispinterface. Its ID is the one the provider's Init builds from bytes
    /// to find the connection point; it declares no handler, so events are received but not passed on.
    /// </summary>
    [ComImport, Guid("6333a31d-b1c9-499b-adbf-7f30c932b7f7"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DMMFWPushBtnEvents
    {
    }

    /// <summary>
    /// ComEventInterface joins the control's events interface to the provider that attaches sinks
    /// to its connection point.
    /// </summary>
    [ComEventInterface(typeof(_DMMFWPushBtnEvents), typeof(_DMMFWPushBtnEvents_EventProvider))]
    public interface _DMMFWPushBtnEvents_Event
    {
    }

    internal sealed partial class _DMMFWPushBtnEvents_EventProvider
    {
        /// <summary>
        /// Detaches every sink helper from the connection point by its cookie, then releases the
        /// connection point. Without one (Init never ran) it does nothing, and like a finalizer it
        /// lets no exception out.
        /// </summary>
        public void Finalize()
        {
            // An exception from any Unadvise skips the rest of the loop and the release, and is
            // swallowed by the catch below.
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    return;
                }
                // Each helper's m_dwCookie is the token the connection point handed out for that
                // sink, and passing it back removes only that sink. With an empty list, only the
                // release runs.
                foreach (_DMMFWPushBtnEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                {
                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                }
                // This runs only after every Unadvise, because Unadvise needs the connection point
                // still alive. ReleaseComObject throws ArgumentException for an object that is not
                // a COM object, and the catch absorbs it.
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
            }
            // The control may already be gone, or the connection point may not be a COM object.
            catch (System.Exception)
            {
            }
        }
    }

    /// <summary>
    /// Same three-part pattern as the push button group, for the text control: the GUID identifies
    /// the connection point, and the interface declares no handler.
    /// </summary>
    [ComImport, Guid("4bd91d4b-781e-4673-bfc8-948fab151df8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DMMFWTextEvents
    {
    }

    [ComEventInterface(typeof(_DMMFWTextEvents), typeof(_DMMFWTextEvents_EventProvider))]
    public interface _DMMFWTextEvents_Event
    {
    }

    internal sealed partial class _DMMFWTextEvents_EventProvider
    {
        /// <summary>
        /// Same teardown as the push button provider: unadvise each helper's cookie in list order,
        /// release the connection point, and swallow any exception.
        /// </summary>
        public void Finalize()
        {
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    return;
                }
                foreach (_DMMFWTextEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                {
                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
            }
            catch (System.Exception)
            {
            }
        }
    }

    /// <summary>
    /// Edit control group, built on the same pattern; only its GUID and type names differ.
    /// </summary>
    [ComImport, Guid("4d128bbb-85ad-404a-90af-0c2ac5c94412"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DMMFWEditEvents
    {
    }

    [ComEventInterface(typeof(_DMMFWEditEvents), typeof(_DMMFWEditEvents_EventProvider))]
    public interface _DMMFWEditEvents_Event
    {
    }

    internal sealed partial class _DMMFWEditEvents_EventProvider
    {
        /// <summary>
        /// Identical steps to the other providers; it returns early when no connection point was
        /// obtained.
        /// </summary>
        public void Finalize()
        {
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    return;
                }
                foreach (_DMMFWEditEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                {
                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
            }
            catch (System.Exception)
            {
            }
        }
    }

    /// <summary>
    /// Space bar group, following the same pattern.
    /// </summary>
    [ComImport, Guid("88dc08a0-16da-4584-bf07-d6bbddf9ce93"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DMMFWSpaceBarEvents
    {
    }

    [ComEventInterface(typeof(_DMMFWSpaceBarEvents), typeof(_DMMFWSpaceBarEvents_EventProvider))]
    public interface _DMMFWSpaceBarEvents_Event
    {
    }

    internal sealed partial class _DMMFWSpaceBarEvents_EventProvider
    {
        public void Finalize()
        {
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    return;
                }
                foreach (_DMMFWSpaceBarEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                {
                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
            }
            catch (System.Exception)
            {
            }
        }
    }

    /// <summary>
    /// Combo box group, following the same pattern.
    /// </summary>
    [ComImport, Guid("014728dd-512e-4a66-bc3a-2347f74d2a62"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DMMFWComboBoxEvents
    {
    }

    [ComEventInterface(typeof(_DMMFWComboBoxEvents), typeof(_DMMFWComboBoxEvents_EventProvider))]
    public interface _DMMFWComboBoxEvents_Event
    {
    }

    internal sealed partial class _DMMFWComboBoxEvents_EventProvider
    {
        public void Finalize()
        {
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    return;
                }
                foreach (_DMMFWComboBoxEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                {
                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
            }
            catch (System.Exception)
            {
            }
        }
    }

    /// <summary>
    /// Radio button group, the last of the six; its provider below repeats the same teardown.
    /// </summary>
    [ComImport, Guid("7466e4bf-fc66-4436-a262-9e69c7949067"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DMMFWRadBtnEvents
    {
    }

    [ComEventInterface(typeof(_DMMFWRadBtnEvents), typeof(_DMMFWRadBtnEvents_EventProvider))]
    public interface _DMMFWRadBtnEvents_Event
    {
    }

    internal sealed partial class _DMMFWRadBtnEvents_EventProvider
    {
        public void Finalize()
        {
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    return;
                }
                foreach (_DMMFWRadBtnEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                {
                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
            }
            catch (System.Exception)
            {
            }
        }
    }

    /// <summary>
    /// A control's dispinterface, the type of its wrapper's ocx. No member of it is called here.
    /// </summary>
    public interface _DMMFWText
    {
    }

    /// <summary>
    /// Empty like _DMMFWText, so it exposes no callable members.
    /// </summary>
    public interface _DMMFWSpaceBar
    {
    }

    public interface _DMMFWPushBtn
    {
    }

    public interface _DMMFWRadBtn
    {
    }

    public interface _DMMFWComboBox
    {
    }
}

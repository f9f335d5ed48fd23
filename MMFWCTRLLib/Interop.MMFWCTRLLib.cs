/*
 * Declares six pairs of classes, each pairing a sink helper with an event provider for one group
 * of events: push button, text, edit, space bar, combo box and radio button. Every provider wraps
 * a COM object as a UCOMIConnectionPointContainer in its constructor. Its private Init then asks
 * that container for the connection point named by a fixed GUID, and creates an empty list for
 * sink helpers. The constructor has to run before Init, because Init reads the stored container.
 * Dispose runs Finalize and then suppresses finalization.
 */
namespace MMFWCTRLLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None, no class interface is generated, so COM sees this helper only
    /// through the _DMMFWPushBtnEvents interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DMMFWPushBtnEvents_SinkHelper : _DMMFWPushBtnEvents
    {
        /// <summary>
        /// Public and writable from outside. It holds 0 from construction until some caller assigns
        /// it.
        /// </summary>
        public int m_dwCookie;

        internal _DMMFWPushBtnEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class _DMMFWPushBtnEvents_EventProvider : _DMMFWPushBtnEvents_Event, System.IDisposable
    {
        /// <summary>
        /// The only field the constructor sets. Init relies on it being non-null.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Stays null until Init runs, so nothing may use it before then.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Filled by Init through the out argument of FindConnectionPoint. It is null before that.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            // Each provider in this namespace builds its own GUID from a different 16-byte table.
            // That GUID selects which event interface the container is asked about.
            System.Guid eventsGuid = new System.Guid(new byte[16] { 29, 163, 51, 99, 201, 177, 155, 73, 173, 191, 127, 48, 201, 50, 183, 247 });
            // The GUID is passed by ref to match the interop signature. A failing HRESULT from the
            // container surfaces as a COMException, and m_ConnectionPoint is then left unset.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out this.m_ConnectionPoint);
            // The list is created only after the lookup succeeds. An exception on the line above
            // therefore leaves this field null too.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public _DMMFWPushBtnEvents_EventProvider(object RCWToWrap)
        {
            // A wrapper that does not implement the container interface throws
            // InvalidCastException here. A null argument passes the cast, and the failure only
            // shows up later in Init.
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)RCWToWrap;
        }

        public void Dispose()
        {
            // Finalize runs first. SuppressFinalize then keeps the garbage collector from calling
            // the finalizer again for this object.
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Same pattern as the push-button helper: COM reaches this object only through
    /// _DMMFWTextEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DMMFWTextEvents_SinkHelper : _DMMFWTextEvents
    {
        public int m_dwCookie;

        internal _DMMFWTextEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class _DMMFWTextEvents_EventProvider : _DMMFWTextEvents_Event, System.IDisposable
    {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            // Differs from the other providers only in these 16 bytes, so changing them changes
            // which connection point is found.
            System.Guid eventsGuid = new System.Guid(new byte[16] { 75, 29, 217, 75, 30, 120, 115, 70, 191, 200, 148, 143, 171, 21, 29, 248 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public _DMMFWTextEvents_EventProvider(object RCWToWrap)
        {
            // Only stores the cast container. The lookup in Init happens separately.
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)RCWToWrap;
        }

        public void Dispose()
        {
            // Finalize, then SuppressFinalize, so finalization is not repeated by the garbage
            // collector.
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Exposed to COM only through _DMMFWEditEvents, with no generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DMMFWEditEvents_SinkHelper : _DMMFWEditEvents
    {
        public int m_dwCookie;

        internal _DMMFWEditEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class _DMMFWEditEvents_EventProvider : _DMMFWEditEvents_Event, System.IDisposable
    {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            // Init needs m_ConnectionPointContainer already set by the constructor, otherwise this
            // lookup throws NullReferenceException.
            System.Guid eventsGuid = new System.Guid(new byte[16] { 187, 139, 18, 77, 173, 133, 74, 64, 144, 175, 12, 42, 197, 201, 68, 18 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public _DMMFWEditEvents_EventProvider(object RCWToWrap)
        {
            // InvalidCastException arises here when the object lacks the container interface.
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)RCWToWrap;
        }

        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// The space-bar helper follows the same rules: no class interface, and the cookie starts at 0.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DMMFWSpaceBarEvents_SinkHelper : _DMMFWSpaceBarEvents
    {
        public int m_dwCookie;

        internal _DMMFWSpaceBarEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class _DMMFWSpaceBarEvents_EventProvider : _DMMFWSpaceBarEvents_Event, System.IDisposable
    {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            // A failed lookup throws and leaves both m_ConnectionPoint and m_aEventSinkHelpers
            // null.
            System.Guid eventsGuid = new System.Guid(new byte[16] { 160, 8, 220, 136, 218, 22, 132, 69, 191, 7, 214, 187, 221, 249, 206, 147 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public _DMMFWSpaceBarEvents_EventProvider(object RCWToWrap)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)RCWToWrap;
        }

        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Exposed to COM only through _DMMFWComboBoxEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DMMFWComboBoxEvents_SinkHelper : _DMMFWComboBoxEvents
    {
        public int m_dwCookie;

        internal _DMMFWComboBoxEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class _DMMFWComboBoxEvents_EventProvider : _DMMFWComboBoxEvents_Event, System.IDisposable
    {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            // The GUID bytes select the combo-box event connection point from the same kind of
            // container.
            System.Guid eventsGuid = new System.Guid(new byte[16] { 221, 40, 71, 1, 46, 81, 102, 74, 188, 58, 35, 71, 247, 77, 42, 98 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public _DMMFWComboBoxEvents_EventProvider(object RCWToWrap)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)RCWToWrap;
        }

        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Radio-button helper: COM sees only _DMMFWRadBtnEvents, and m_dwCookie begins at 0.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DMMFWRadBtnEvents_SinkHelper : _DMMFWRadBtnEvents
    {
        public int m_dwCookie;

        internal _DMMFWRadBtnEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class _DMMFWRadBtnEvents_EventProvider : _DMMFWRadBtnEvents_Event, System.IDisposable
    {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            // Like every provider here, the GUID goes by ref and the connection point comes back
            // through an out argument into the field.
            System.Guid eventsGuid = new System.Guid(new byte[16] { 191, 228, 102, 116, 102, 252, 54, 68, 162, 98, 158, 105, 199, 148, 144, 103 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public _DMMFWRadBtnEvents_EventProvider(object RCWToWrap)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)RCWToWrap;
        }

        public void Dispose()
        {
            // The same Dispose order applies to every provider: Finalize first, then
            // SuppressFinalize.
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}

/*
 * Connects handlers to a COM object's _DSolneTecEvents source through the connection-point
 * protocol. The provider wraps the source object as an IConnectionPointContainer, then Init finds
 * the point for the event interface and starts an empty sink-helper list.
 */
namespace CybeTro {
    /// <summary>
    ///  A sink for _DSolneTecEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DSolneTecEvents_SinkHelper : CybeTro._DSolneTecEvents {
        public int m_dwCookie;
        internal _DSolneTecEvents_SinkHelper() {
            m_dwCookie = 0;
        }
    }
    /// <summary>
    ///  _DSolneTecEvents_Event
    /// </summary>
    internal sealed partial class _DSolneTecEvents_EventProvider : global::System.IDisposable, _DSolneTecEvents_Event {
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init() {
            global::System.Guid g_IID_A = new global::System.Guid(new byte[] {
                65,
                179,
                57,
                58,
                59,
                5,
                168,
                75,
                150,
                12,
                98,
                201,
                235,
                231,
                212,
                193});
            // If the source has no connection point for this IID, the call throws, so the list
            // below is never created.
            m_ConnectionPointContainer.FindConnectionPoint(ref g_IID_A, out m_ConnectionPoint);
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        public _DSolneTecEvents_EventProvider(object container) {
            // The cast throws InvalidCastException for a non-container; the constructor doesn't
            // run Init, so both other fields stay null until Init is called.
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }
        public void Dispose() {
            // Finalize does the teardown; SuppressFinalize then stops the garbage collector from
            // running it again.
            Finalize();
            global::System.GC.SuppressFinalize(this);
        }
    }
}

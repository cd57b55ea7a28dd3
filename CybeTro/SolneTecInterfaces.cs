namespace CybeTro {
    using System.Runtime.InteropServices;

    /// <summary>
    /// The control's event dispinterface; its IID is the one _DSolneTecEvents_EventProvider.Init
    /// asks the connection point container for. The type library behind it declares no events.
    /// </summary>
    [ComImport]
    [Guid("3A39B341-053B-4BA8-960C-62C9EBE7D4C1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DSolneTecEvents {
    }

    /// <summary>
    /// The managed event side of _DSolneTecEvents, served by _DSolneTecEvents_EventProvider.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_DSolneTecEvents), typeof(_DSolneTecEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DSolneTecEvents_Event {
    }

    /// <summary>
    /// The coclass interface: creating it creates SolneTecClass.
    /// </summary>
    [ComImport]
    [Guid("0EF82082-A49E-4663-AEC4-566CC3382A1B")]
    [CoClass(typeof(SolneTecClass))]
    public interface SolneTec : _DSolneTec, _DSolneTecEvents_Event {
    }

    internal sealed partial class _DSolneTecEvents_EventProvider {
        /// <summary>
        /// Unadvises every sink still connected and releases the connection point. Nothing is
        /// connected while Init has not run.
        /// </summary>
        void Finalize() {
            lock (this) {
                try {
                    if (m_ConnectionPoint == null) {
                        return;
                    }
                    foreach (_DSolneTecEvents_SinkHelper sink in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    }
                    m_aEventSinkHelpers.Clear();
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                } catch (System.Exception) {
                }
            }
        }
    }
}

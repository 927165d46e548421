namespace BriraDex {
    internal sealed partial class _IAxisKeyPadEvents_EventProvider {
        /// <summary>
        /// Unadvises every listed sink and releases the connection point, under the same lock as add
        /// and remove. Dispose calls it while the COM runtime releases the object, so no exception
        /// leaves it. Both fields are cleared in any case, so a later add runs Init again.
        /// </summary>
        private void Cleanup() {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    return;
                }
                try {
                    foreach (_IAxisKeyPadEvents_SinkHelper sink in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                } catch (System.Exception) {
                } finally {
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
    internal sealed partial class _IAxisJoystickEvents_EventProvider {
        /// <summary>
        /// Same as the keypad provider's Cleanup, for the joystick sinks.
        /// </summary>
        private void Cleanup() {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    return;
                }
                try {
                    foreach (_IAxisJoystickEvents_SinkHelper sink in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                } catch (System.Exception) {
                } finally {
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}

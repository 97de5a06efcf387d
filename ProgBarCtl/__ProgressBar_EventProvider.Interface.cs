namespace ProgBarCtl
{
    internal sealed partial class __ProgressBar_EventProvider
    {
        event global::ProgBarCtl.__ProgressBar_TileClickEventHandler global::ProgBarCtl.__ProgressBar_Event.TileClick
        {
            add
            {
                this.add_TileClick(value);
            }
            remove
            {
                this.remove_TileClick(value);
            }
        }

        /// <summary>
        /// Finalizer; Dispose runs the same cleanup.
        /// </summary>
        ~__ProgressBar_EventProvider()
        {
            this.Cleanup();
        }

        /// <summary>
        /// Unadvises every sink still held and releases the connection point.
        /// </summary>
        private void Cleanup()
        {
            lock (this)
            {
                // Nothing is connected before the first add or after the last removal.
                if ((this.m_ConnectionPoint == null))
                {
                    return;
                }
                try
                {
                    foreach (global::ProgBarCtl.__ProgressBar_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
                catch (global::System.Exception)
                {
                    // A finalizer must not throw.
                }
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }
    }
}

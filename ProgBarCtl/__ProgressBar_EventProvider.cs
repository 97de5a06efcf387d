/*
 * Turns adding and removing TileClick handlers into Advise and Unadvise calls on the control's
 * connection point, with one sink helper per handler. The constructor only keeps the container.
 * The first add runs Init, which looks up the connection point and starts the helper list.
 * Removing the last helper releases the point and nulls both fields, so a later add looks the
 * point up again. Dispose and the finalizer share Cleanup, which unadvises whatever helpers
 * remain, and each change to the list and the point happens under a lock on the provider.
 */
namespace ProgBarCtl
{
    /// Event provider implementation for '__ProgressBar_Event'
    internal sealed partial class __ProgressBar_EventProvider : global::ProgBarCtl.__ProgressBar_Event, global::System.IDisposable
    {
        #region Implementation
        private global::System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        private global::System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs only while no connection point is held, that is on the first add or the first add
        /// after the last removal. If FindConnectionPoint throws, both fields keep their old values
        /// and the add fails.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.UCOMIConnectionPoint connectionPoint = default(global::System.Runtime.InteropServices.UCOMIConnectionPoint);
            global::System.Guid iid;
            // Interface id of the source interface the helpers receive; the tests expect it to
            // equal the GUID of ProgBarCtl.__ProgressBar.
            iid = new global::System.Guid(new byte[] { 0x3f, 0x3b, 0x62, 0x51, 0x73, 0x3d, 0xaf, 0x4b, 0xa4, 0x3c, 
                0xa7, 0x10, 0xdb, 0xf0, 0xc5, 0x9a });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        #endregion


        /// <summary>
        /// Adds 'TileClick' event handler
        /// </summary>
        public void add_TileClick(global::ProgBarCtl.__ProgressBar_TileClickEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                global::ProgBarCtl.__ProgressBar_SinkHelper helper;
                helper = new global::ProgBarCtl.__ProgressBar_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper never reaches the list. The returned cookie is
                // stored on the helper so remove and Cleanup can unadvise exactly this sink.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_TileClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes 'TileClick' event handler
        /// </summary>
        public void remove_TileClick(global::ProgBarCtl.__ProgressBar_TileClickEventHandler handler)
        {
            lock (this)
            {
                // Null before the first add, after the last helper is removed and after Cleanup,
                // and removing then does nothing.
                if ((this.m_aEventSinkHelpers == null))
                {
                    return;
                }
                int count = 0;
                count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                // A linear search from index 0 finds the earliest-added matching helper. With no
                // match the loop runs to count and nothing changes.
                if ((0 < count))
                {
                    do
                    {
                        global::ProgBarCtl.__ProgressBar_SinkHelper helper;
                        helper = ((global::ProgBarCtl.__ProgressBar_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegates are equal when they have the same method and target. A handler
                        // added twice has two helpers, and only the first one found is removed.
                        if (((helper.m_TileClickDelegate != null) 
                                    && helper.m_TileClickDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before RemoveAt, so with more than one helper the
                            // connection stays: count 3 leaves 2 helpers advised. With count 1 the
                            // list is now empty, so the point is released and both fields are
                            // nulled, and the next add calls Init again.
                            if ((1 < count))
                            {
                                break;
                            }
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public __ProgressBar_EventProvider(object pObject)
        {
            // The cast throws InvalidCastException if the object is no connection point container;
            // nothing is connected until the first add.
            this.m_ConnectionPointContainer = (global::System.Runtime.InteropServices.UCOMIConnectionPointContainer)(pObject);
        }

        /// <summary>
        /// Disposes the provider
        /// </summary>
        public void Dispose()
        {
            this.Cleanup();
            // This stops the finalizer from running Cleanup a second time; a repeat would return
            // early anyway because the point is already null.
            global::System.GC.SuppressFinalize(this);
        }
    }
}

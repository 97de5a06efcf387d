/*
 * Receives TileClick callbacks through __ProgressBar and relays them to the managed delegate in
 * m_TileClickDelegate. Both that field and m_dwCookie are public so that the code attaching this
 * sink can set and read them.
 */
using System.Runtime.InteropServices;

namespace ProgBarCtl
{
    // Strongly-typed sink helper for:
    //     Interface: ProgBarCtl.__ProgressBar
    //     Event interface: ProgBarCtl.__ProgressBar_Event

    [ComVisibleAttribute(false)]
    public delegate void __ProgressBar_TileClickEventHandler([In] int TileNumber, [In] int TileCount, [In] short Button);

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __ProgressBar_SinkHelper : __ProgressBar
    {
        public __ProgressBar_TileClickEventHandler m_TileClickDelegate;

        public int m_dwCookie;

        internal __ProgressBar_SinkHelper()
        {
            m_dwCookie = 0;
            m_TileClickDelegate = null;
        }

        public void TileClick(int TileNumber, int TileCount, short Button)
        {
            // With no delegate set, the callback does nothing and does not throw.
            if (m_TileClickDelegate != null)
            {
                m_TileClickDelegate(TileNumber, TileCount, Button);
            }
        }
    }
}

using System.Runtime.InteropServices;

namespace ProgBarCtl
{

    /// <summary>
    /// The .NET view of the __ProgressBar source interface. ComEventInterface names the provider
    /// that turns adding and removing a handler into Advise and Unadvise on the control.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(__ProgressBar), typeof(__ProgressBar_EventProvider))]
    public interface __ProgressBar_Event
    {
        event __ProgressBar_TileClickEventHandler TileClick;
    }

}

/*
 * Combines _ProgressBar with the TileClick event interface; new ProgressBar() creates a
 * ProgressBarClass.
 */
using System.Runtime.InteropServices;

namespace ProgBarCtl
{

    [ComImport]
    [CoClass(typeof(ProgressBarClass))]
    [Guid("7E79789A-EF35-4A4C-ADDE-4941D07804E8")]
    public interface ProgressBar : _ProgressBar, __ProgressBar_Event
    {
    }

}

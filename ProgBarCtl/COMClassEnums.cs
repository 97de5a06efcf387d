/*
 * Defines the option sets the progress-bar control's properties take. Each enum carries a Guid for
 * its type-library identity. Members have explicit numbers because those integers are what pass to
 * the COM control.
 */
using System.Runtime.InteropServices;

namespace ProgBarCtl
{

    [Guid("5C7468D9-4DB8-407F-9088-3FC6475E2C41")]
    public enum BorderStyleConstants
    {
        bsNone = 0,
        bsSunken3D = 1,
        bsRaised3D = 2,
        bsSunkenBox = 3,
        bsRaisedBox = 4,
    }
    [Guid("12CB682F-428D-4D86-A1D3-D374182F6006")]
    public enum OrientationConstants
    {
        /// <summary>
        /// The values skip 2 and 5. Keep the numbers as written, since the control reads the
        /// integer itself, not the member name.
        /// </summary>
        ocHorizontal = 1,
        ocHorizontalRightToLeft = 3,
        ocVertical = 4,
        ocVerticalBottomToTop = 6,
    }
    [Guid("D947692C-6A29-443E-8BE0-F63D4B37DE53")]
    public enum ProgressBarStyles
    {
        psMagicSquares = 0,
        psFade = 1,
    }
    [Guid("A393417B-6FCB-44C6-98E8-1E12330CAAE5")]
    public enum TextAlignConstants
    {
        taLeft = 0,
        taRight = 1,
        taCenter = 2,
    }
    [Guid("41F54DE4-C3E4-4307-98D3-E24CC0731822")]
    public enum TextVAlignConstants
    {
        taTop = 0,
        taBottom = 1,
    }

}

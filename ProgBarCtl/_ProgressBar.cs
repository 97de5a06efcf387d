/*
 * Declares the interface through which managed code calls the progress-bar control. COM clients
 * may bind by vtable or by DispId, and managed calls use the vtable. Because the interface is
 * ComImport, vtable slots follow declaration order. The members must therefore stay in this order,
 * with _VtblGap7_482 first, or calls reach the wrong slot.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ProgBarCtl
{

    /// <summary>
    /// FHidden hides the interface from type browsers. FDual allows both binding styles.
    /// FNonExtensible states that no members are added at run time.
    /// </summary>
    [ComImport]
    [DefaultMember("Value")]
    [Guid("7E79789A-EF35-4A4C-ADDE-4941D07804E8")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _ProgressBar
    {
        [SpecialName]
        void _VtblGap7_482();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)]
        void Reset();

        [DispId(1745027087)]
        int TextAreaHeight { get; set; }

        [DispId(1745027086)]
        bool ClickableTiles { get; set; }

        [DispId(1745027085)]
        TextAlignConstants TextAlign { get; set; }

        [DispId(1745027084)]
        TextVAlignConstants TextVAlign { get; set; }

        [DispId(-517)]
        string Text { get; set; }

        [DispId(1745027083)]
        string PercentFormat { get; set; }

        [DispId(1745027082)]
        string ValueFormat { get; set; }

        [DispId(1745027081)]
        bool DoAppEvents { get; set; }

        [DispId(-512)]
        stdole.StdFont Font { get; set; }

        [DispId(1745027080)]
        double MaxValue { get; set; }

        [DispId(1745027079)]
        double MinValue { get; set; }

        /// <summary>
        /// DispId 0 matches DefaultMember, making Value the default property.
        /// </summary>
        [DispId(0)]
        double Value { get; set; }

        [DispId(1745027078)]
        ProgressBarStyles Style { get; set; }

        [DispId(-504)]
        BorderStyleConstants BorderStyle { get; set; }

        [DispId(1745027077)]
        BorderStyleConstants TextBorderStyle { get; set; }

        [DispId(1745027076)]
        OrientationConstants Orientation { get; set; }

        [DispId(-501)]
        uint BackColor { get; set; }

        [DispId(-513)]
        uint ForeColor { get; set; }

        [DispId(1745027075)]
        uint TextColor { get; set; }

        [DispId(1745027074)]
        uint TextBkColor { get; set; }
    }

}

/*
 * Exposes the COM progress-bar control to .NET code. The class is ComImport with the control's
 * CLSID as its Guid, so constructing it asks COM to create the control. Every member is extern,
 * and the runtime forwards each call into that object. No member has a managed body, so all state,
 * such as range, value, colors, text and formatting, lives in the control. The members match
 * _ProgressBar one for one, with the same DispIds. The TileClick event is tied to the source
 * interface named in ComSourceInterfaces, which the sink helper implements.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ProgBarCtl
{

    /// <summary>
    /// FControl marks the type as a control. ClassInterface None means COM sees only the
    /// implemented interfaces and no generated class interface.
    /// </summary>
    [ComImport]
    [DefaultMember("Value")]
    [Guid("AE5D15F2-93F4-46F7-88B2-31AAE3BA29AA")]
    [TypeLibType(TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ProgBarCtl.__ProgressBar\0\0")]
    public class ProgressBarClass : _ProgressBar, ProgressBar, __ProgressBar_Event
    {
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _VtblGap7_482();

        /// <summary>
        /// Keep every DispId in this class equal to the one on _ProgressBar, since late-bound
        /// callers invoke members by these numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)]
        public virtual extern void Reset();

        [DispId(1745027087)]
        public virtual extern int TextAreaHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1745027086)]
        public virtual extern bool ClickableTiles
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1745027085)]
        public virtual extern TextAlignConstants TextAlign
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1745027084)]
        public virtual extern TextVAlignConstants TextVAlign
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The negative DispIds used here and on Font, BorderStyle, BackColor and ForeColor are the
        /// standard OLE stock-property IDs. Containers therefore treat these as stock properties.
        /// </summary>
        [DispId(-517)]
        public virtual extern string Text
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1745027083)]
        public virtual extern string PercentFormat
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1745027082)]
        public virtual extern string ValueFormat
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1745027081)]
        public virtual extern bool DoAppEvents
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Takes an OLE StdFont, not a System.Drawing.Font, so managed callers must convert before
        /// assigning.
        /// </summary>
        [DispId(-512)]
        public virtual extern stdole.StdFont Font
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Range checks between MinValue, MaxValue and Value happen, if at all, inside the control,
        /// because nothing here has a body.
        /// </summary>
        [DispId(1745027080)]
        public virtual extern double MaxValue
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1745027079)]
        public virtual extern double MinValue
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// DispId 0 agrees with DefaultMember("Value"), making Value the default property for
        /// late-bound callers.
        /// </summary>
        [DispId(0)]
        public virtual extern double Value
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1745027078)]
        public virtual extern ProgressBarStyles Style
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(-504)]
        public virtual extern BorderStyleConstants BorderStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1745027077)]
        public virtual extern BorderStyleConstants TextBorderStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1745027076)]
        public virtual extern OrientationConstants Orientation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Colors are plain 32-bit unsigned values rather than System.Drawing.Color, so conversion
        /// is left to the caller.
        /// </summary>
        [DispId(-501)]
        public virtual extern uint BackColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(-513)]
        public virtual extern uint ForeColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1745027075)]
        public virtual extern uint TextColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1745027074)]
        public virtual extern uint TextBkColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The add and remove accessors are extern too, so attaching a handler goes through the
        /// runtime's COM event support, not a managed delegate field.
        /// </summary>
        public virtual extern event __ProgressBar_TileClickEventHandler TileClick;
    }

}

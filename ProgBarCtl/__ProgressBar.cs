/*
 * Defines the dispatch-only interface through which the control reports tile clicks. The control
 * invokes TileClick by DispId 1 through IDispatch, so implementers are matched by that number, not
 * by vtable order.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ProgBarCtl
{

    [ComImport]
    [Guid("51623B3F-3D73-4BAF-A43C-A710DBF0C59A")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __ProgressBar
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void TileClick([In] int TileNumber, [In] int TileCount, [In] short Button);
    }

}

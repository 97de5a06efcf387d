using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ProgBarCtl
{

    [ComImport]
    [DefaultMember("Value")]
    [Guid("AE5D15F2-93F4-46F7-88B2-31AAE3BA29AA")]
    [TypeLibType((short)32)]
    [ClassInterface((short)0)]
    [ComSourceInterfaces("ProgBarCtl.__ProgressBar\0\0")]
    public class ProgressBarClass : _ProgressBar, ProgressBar, __ProgressBar_Event
    {
        /// <summary>
        /// Must keep the DispId and order declared in _ProgressBar, or the call reaches the wrong
        /// COM member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)]
        public virtual extern void Reset();
    }

}

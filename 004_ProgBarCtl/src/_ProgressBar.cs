using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ProgBarCtl
{

    [ComImport]
    [DefaultMember("Value")]
    [Guid("7E79789A-EF35-4A4C-ADDE-4941D07804E8")]
    [TypeLibType((short)4304)]
    public interface _ProgressBar
    {
        /// <summary>
        /// Stands in for the vtable slots before Reset so that Reset keeps its position in the COM
        /// layout.
        /// </summary>
        [SpecialName]
        void _VtblGap7_482();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)]
        void Reset();
    }

}

// Stand-in for the VB6 runtime type library (VBRUN), which no package registry serves.
// It holds only what this project uses: the type of AxButton.MousePointer.
namespace VBRUN
{
    public enum MousePointerConstants
    {
    }
}

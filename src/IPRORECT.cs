/*
 * Rectangle for COM calls, held as four 32-bit integers whose declared order fixes the binary
 * layout.
 */
namespace LormeFen {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    [GuidAttribute("75CC67FD-84B7-480E-9C73-D8A353A3DA60")]
    public struct IPRORECT {
        public int top;
        public int left;
        public int Width;
        public int Height;
    }
}

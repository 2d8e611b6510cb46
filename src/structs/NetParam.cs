/*
 * Packs an IPv4 address, subnet mask and gateway as four bytes each, plus a 16-bit port. Pack = 1
 * keeps the marshaled size at 14 bytes with no padding.
 */
using System;
using System.Runtime.InteropServices;

namespace MI610ThirdEdition.structs
{
   [StructLayout(LayoutKind.Sequential, Pack = 1)]
   public struct NetParam
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] ip;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] subMask;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] gateWay;
        public UInt16 port;
    }
}

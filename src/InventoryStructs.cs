/*
 * Declares inventory records whose byte arrays carry ByValArray sizes. When one is marshaled, each
 * array is copied inline at a fixed length instead of as a pointer. C# structs lay out fields
 * sequentially by default, so field order sets the unmanaged layout.
 */
using System.Runtime.InteropServices;

namespace MI610ThirdEdition
{
    /// <summary>
    /// epcLen gives how many of the 12 epc bytes are used. dataBufferStreamLength is a byte, so it
    /// can span 0 to 255, the same as the buffer's size.
    /// </summary>
    public struct REAL_INVENTORY_BEAN
    {
        public byte freqAnt;
        [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] pc;
        public byte epcLen;
        [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 12)]
        public byte[] epc;
        public byte rssi;
        public byte antID;
        [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] readRate;
        [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] totalRead;
        public byte isInvetoryFailed;
        public byte isValidInvetoryBean;
        public byte command;
        public byte dataBufferStreamLength;
        [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 255)]
        public byte[] dataBufferStream;
    }

    public struct TAGINFO
    {
        /// <summary>
        /// epcInfoLength gives how many of the 32 epcInfo bytes hold data.
        /// </summary>
        public byte epcInfoLength;
        [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] epcInfo;
    }

    public struct TCP_MODE_INVENTORY_BEAN
    {
        public byte dataType;
        public byte epcLen;
        [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 12)]
        public byte[] epc;
    }
}

/*
 * Declares the entry points of the native UHFReaderSdk library as static extern methods using the
 * cdecl convention, together with the byte and int values passed to them or compared with their
 * results. The calls cover connection, serial and TCP frame helpers, admin and keys, getting and
 * setting reader settings, tag memory, all-in-one users and records, and firmware upgrade. The
 * class holds no state and enforces no order of calls. Its callers shown here, UpgradeForm and the
 * tests, pass address 0xFF and compare the result with DEVICE_ERROR_OK.
 */
using System;
using System.Runtime.InteropServices;

namespace MI610ThirdEdition.Helper
{
    /// <summary>
    /// The reader's SDK library: every call goes to the reader at the address given and returns
    /// DEVICE_ERROR_OK or an error code. A "ref buf[0]" argument passes the buffer itself.
    /// </summary>
    public static class ProtocoHelper
    {
        /// <summary>
        /// The name has no extension; Windows appends .dll when loading. The library is loaded at
        /// the first call, not when the class loads, so a missing file or one of the wrong bitness
        /// shows up only then, as DllNotFoundException or BadImageFormatException.
        /// </summary>
        private const string DLL_NAME = "UHFReaderSdk";

        // status codes (compared with int results; also with ushort / uint results)
        public const int DEVICE_ERROR_OK = 0;
        /// <summary>
        /// Only zero means success. UpgradeForm reports every other code, these three included, as
        /// a failed upgrade.
        /// </summary>
        public const int DEVICE_ERROR_NO_CONNECT = 0x10;
        public const int DEVICE_ERROR_TIMEOUT = 0x11;
        public const int DEVICE_ERROR_NOT_FOUND_DEVICE = 0x12;

        // byte flags / modes
        public const byte FLAG_READ_DEVICE_SETTINGS = 0x00;
        public const byte FLAG_READ_CONFIGER = 0x01;
        /// <summary>
        /// FLAG_READ_DEVICE_SETTINGS and SAVE_CONFIGER are both 0x00, so which one is meant depends
        /// only on the call it is passed to.
        /// </summary>
        public const byte SAVE_CONFIGER = 0x00;
        /// <summary>
        /// Each on/off and forward/inverted pair uses 1 and 0.
        /// </summary>
        public const byte BUZZER_ON = 0x01;
        public const byte BUZZER_OFF = 0x00;
        public const byte LEDLIGHT_ON = 0x01;
        public const byte LEDLIGHT_OFF = 0x00;
        public const byte WORK_MODE_TRI = 0x01;
        public const byte WORK_MODE_CONS = 0x00;
        /// <summary>
        /// Each Wiegand format value is its bit count in hex: 0x26 is 38, 0x34 is 52 and 0x58 is
        /// 88.
        /// </summary>
        public const byte WG_FORMAT_38 = 0x26;
        public const byte WG_FORMAT_52 = 0x34;
        public const byte WG_FORMAT_88 = 0x58;
        public const byte INVERTED_ORDER = 0x01;
        public const byte FORWARD_ORDER = 0x00;
        /// <summary>
        /// Likewise 0x1C is 28 and 0x20 is 32, and DEFINE_W88_UID_LEN's 0x38 is 56.
        /// </summary>
        public const byte REAL_28BITS = 0x1C;
        public const byte REAL_32BITS = 0x20;
        public const byte DEFINE_W88_UID_LEN = 0x38;
        public const byte RS485_OUTPUT_FORWARD = 0x00;
        public const byte RS485_OUTPUT_INVERTED = 0x01;
        public const byte RS485_WORKMODE_POLLING = 0x00;
        public const byte RS485_WORKMODE_LISTEN = 0x01;
        public const byte STA_ON = 0x01;
        public const byte TRANSFER_MODE_ON = 0x01;
        public const byte TRANSFER_MODE_OFF = 0x00;
        public const byte MODULE_UM100_A = 0x00;
        public const byte MODULE_UM100_B = 0x01;
        public const byte MODULE_IM300 = 0x02;
        public const byte MODULE_M610_THIRD_GENERATION = 0x03;
        /// <summary>
        /// Read-area codes run 1 to 5 in the order China, USA, Europe, Korea, Australia, not in the
        /// order they are declared.
        /// </summary>
        public const byte READ_AREA_M610_AUSTRALIA = 0x05;
        public const byte READ_AREA_M610_EUROPE = 0x03;
        public const byte READ_AREA_M610_USA = 0x02;
        public const byte READ_AREA_M610_CHINA = 0x01;
        public const byte READ_AREA_M610_KOREA = 0x04;
        public const int NORMAL_ACCESS_CONTROL = 0;
        /// <summary>
        /// These are ints, not bytes, because 865000 and 902000 are far above 255; startFreq in the
        /// frequency calls is also an int.
        /// </summary>
        public const int READER_FREQENCY_TABLE_FREQ_MIN_800M = 865000;
        public const int READER_FREQENCY_TABLE_FREQ_MIN_900M = 902000;
        public const int READER_FREQENCY_TABLE_SPACE_500K = 500;

        // connection
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort DeviceInitCommunicate(int port, int baudrate);

        /// <summary>
        /// DeviceInitCommunicate above returns ushort. Compared with the int DEVICE_ERROR_OK it
        /// widens to int, so 0 still matches.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int DeviceExitCommunicate();

        /// <summary>
        /// deviceModel is one byte passed by reference, so the library can write into the caller's
        /// variable.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int DeviceInitCommunicate2(int port, int baudrate, ref byte deviceModel, int type);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int DeviceExitCommunicate2();

        /// <summary>
        /// readerType and key go by reference with no length, so the size of key is not checked on
        /// this side.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int HandShakeConnect(byte addr, byte mode, ref byte readerType, ref byte key);


        // serial assistant
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint SerialportAssistant(ref byte data, ref int dataLen, uint bufLen);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int StopSerialportDisplayAssist();

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int CapturePollingCmd(byte addr, ref byte data, ref int dataLen);

        /// <summary>
        /// Only PollingDevice takes a timeout. Like CapturePollingCmd, it returns data through a
        /// buffer whose length goes by reference.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int PollingDevice(byte addr, ref byte data, ref int dataLen, int bufLen, int timeoutMs);


        // TCP assistant frame helpers
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetSetReaderTCPModeCommand(byte addr, byte mode, ref byte cmd, ref int cmdLen, int bufLen);

        /// <summary>
        /// beans is a raw pointer, so the marshaller copies nothing for it. The caller must
        /// allocate unmanaged memory large enough for maxCount results, keep it alive for the call,
        /// read the entries out itself and free it. count goes by reference.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetTcpModeInventoryBean(ref byte data, int dataLen, IntPtr beans, ref int count, int maxCount);

        /// <summary>
        /// The real-time variant has the same contract: data and dataLen are the input bytes, and
        /// beans, count and maxCount work as above.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetRealTimeInventoryBean(ref byte data, int dataLen, IntPtr beans, ref int count, int maxCount);


        // admin / keys
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFVerifyAdmin(byte addr, ref byte account, byte accountLen, ref byte pwd, byte pwdLen);

        /// <summary>
        /// Account and password are passed as bytes with byte lengths, so each is limited to 255
        /// bytes and the text encoding is up to the caller.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFModifyAdmin(byte addr, ref byte account, byte accountLen, ref byte pwd, byte pwdLen);

        /// <summary>
        /// keyLen goes by reference, so the caller supplies a buffer and gets a length back. The
        /// card key the UI shows in the tests is 32 hex digits, which is 16 bytes.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFReadUserKey(byte addr, ref byte key, ref byte keyLen);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFModifyUserKey(byte addr, ref byte key, byte keyLen);

        /// <summary>
        /// Triple3DES passes key, input and output with no lengths, so their sizes are not checked
        /// on this side.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Triple3DES(ref byte key, ref byte input, ref byte output);


        // get config
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetDeviceVersion(byte addr, ref byte buf, ref byte len, byte bufLen);

        /// <summary>
        /// The version getters pair a buffer with a byte capacity bufLen and a byte length passed
        /// by reference, so none of them can describe more than 255 bytes. Because buf is passed as
        /// ref buf[0], an empty array throws on the indexing before any call is made.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetM610FirmwareVersion(byte addr, ref byte buf, ref byte len, byte bufLen);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetM610HardwareVersion(byte addr, ref byte buf, ref byte len, byte bufLen);

        /// <summary>
        /// The M610 power getter and setter use an int, while UHFGetReaderPower and
        /// UHFSetReaderPower use one byte.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetM610Power(byte addr, ref int power);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetBuzzerandLed(byte addr, ref byte value);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetReaderWorkMode(byte addr, ref byte value);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetReaderTriggerTime(byte addr, ref byte value);

        /// <summary>
        /// The four single-byte outputs match, in order, the four by-value arguments of
        /// UHFSetWGFormat, so values read can be written straight back.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetWGFormat(byte addr, ref byte saveArea, ref byte startByte, ref byte uidLen, ref byte order);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetReaderPower(byte addr, ref byte power);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetWorkArea(byte addr, ref byte area);

        /// <summary>
        /// Its readerType output sits where UHFSetReaderFrequency takes moduleType. startFreq is
        /// the only int among the values.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetReaderFrequency(byte addr, ref byte readerType, ref byte freqSpace, ref byte freqQuantity, ref int startFreq);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetReaderOuputTime(byte addr, ref byte value);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetNotTakeCardAwayTime(byte addr, ref byte value);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetWiegandMode(byte addr, ref byte value);

        /// <summary>
        /// The address is one byte. UHFSetAddress takes both the current address and the new one.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetAddress(byte addr, ref byte value);

        /// <summary>
        /// Baud rates are ints in both directions, as in DeviceInitCommunicate.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetBaudrate(byte addr, ref int baudrate);

        /// <summary>
        /// The RS485 format, and below it the password and authentication mode, come back through
        /// the same buffer, length and capacity pattern as the version getters. UHFSetRS485Format
        /// writes with a byte length.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetRS485Format(byte addr, ref byte buf, ref byte len, byte bufLen);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetLED(byte addr, ref byte value);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetReaderFunc(byte addr, ref byte value);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetReaderPwdAndAuthenticationMode(byte addr, ref byte buf, ref byte len, byte bufLen);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetTransparentTransmissionModeSwitch(byte addr, ref byte value);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetAIOMode(byte addr, ref byte value);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetReadArea(byte addr, ref byte value);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetOpenDoorTime(byte addr, ref byte value);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetBluetooth(byte addr, ref byte value);

        /// <summary>
        /// The three bytes match the arguments of UHFSetAIOUserVerifyParam, in order.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetAIOUserVerifyParam(byte addr, ref byte reverse, ref byte startByte, ref byte length);

        /// <summary>
        /// No length goes with netParam, either here or in UHFSetNetParam, which takes a byte[];
        /// both hand the library a pointer to the first byte.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetNetParam(byte addr, ref byte netParam);


        // set config
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetReaderInvalidTime(byte addr, byte value);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetNotTakeCardAwayTime(byte addr, byte value);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetBuzzerAndLed(byte addr, byte value);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetReaderTriggerTime(byte addr, byte value);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetReaderWorkMode(byte addr, byte value);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetWiegandMode(byte addr, byte value);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetWGFormat(byte addr, byte saveArea, byte startByte, byte uidLen, byte order);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetReaderOuputTime(byte addr, byte value);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetWorkArea(byte addr, byte area);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetReaderFrequency(byte addr, byte moduleType, byte freqSpace, byte freqQuantity, int startFreq);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetM610Power(byte addr, int power);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetReaderPower(byte addr, byte power);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetAddress(byte addr, byte newAddr);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetBaudrate(byte addr, int baudrate);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetRS485Format(byte addr, ref byte settings, byte len);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetLED(byte addr, byte value);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetReaderFunc(byte addr, byte outputMode);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetTransparentTransmissionModeSwitch(byte addr, byte value);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetM610Configer(byte addr, byte value);

        /// <summary>
        /// The tests switch the reader to all-in-one mode by choosing index 1 in the UI, and switch
        /// it back with UHFSetAIOMode(0xFF, 0).
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetAIOMode(byte addr, byte value);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetReadArea(byte addr, byte value);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetOpenDoorTime(byte addr, byte value);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetBluetooth(byte addr, byte value);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetAIOUserVerifyParam(byte addr, byte reverse, byte startByte, byte length);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetNetParam(byte addr, byte[] netParam);


        // tags
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFReadTag(byte addr, IntPtr tagInfos, ref int count, int maxCount);

        /// <summary>
        /// pwd goes without a length. data is [In, Out], so bytes the library writes appear in the
        /// managed array. realLen comes back by reference, and bufLen is a byte, so one call covers
        /// at most 255 bytes.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFHLReadEPC(byte addr, byte[] pwd, byte offset, byte len, [In, Out] byte[] data, ref byte realLen, byte bufLen);

        /// <summary>
        /// Writes pass data with a byte len, so each call also covers at most 255 bytes.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFHLWriteEPC(byte addr, byte[] pwd, byte offset, byte[] data, byte len);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFHLReadUserArea(byte addr, byte[] pwd, byte offset, byte len, [In, Out] byte[] data, ref byte realLen, byte bufLen);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFHLWriteUserArea(byte addr, byte[] pwd, byte offset, byte[] data, byte len);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFHLReadTIDArea(byte addr, byte[] pwd, byte offset, byte len, [In, Out] byte[] data, ref byte realLen, byte bufLen);


        // all-in-one (access control) users / records
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFOpenDoor(byte addr, ref byte cipher);

        /// <summary>
        /// user points to the user number as four big-endian bytes, the way the tests build it with
        /// Utils.Uint32ToByteArray_Big; for example, 4321 becomes 00 00 10 E1.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFAddAIOUser(byte addr, ref byte user);

        /// <summary>
        /// count is a single byte passed by reference, so one call can name at most 255 users.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFAddAIOUser_MULTI(byte addr, ref byte count, ref byte users);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFDeleteAIOUser(byte addr, ref byte user);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFDeleteAIOUser_ALL(byte addr);

        /// <summary>
        /// The user count is a ushort, so at most 65535. The record count below is a uint.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetAIOUserCount(byte addr, ref ushort count);

        /// <summary>
        /// offset is a ushort and readCount a byte, and realCount comes back by reference. Through
        /// the UI, the tests ask for offset 100 and count 50 out of 120 users and get 20.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFQueryAIOUser_By_Offset(byte addr, ushort offset, byte readCount, ref byte realCount, ref byte users);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetRecordCount(byte addr, ref uint count);

        /// <summary>
        /// Records come back with a count and a record length, both single bytes passed by
        /// reference.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetOpenDoorRecord(byte addr, ushort offset, byte readCount, ref byte realCount, ref byte records, ref byte recordLen);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFClearRecord(byte addr);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFUpgradeRestart(byte addr);

        /// <summary>
        /// UpgradeForm passes the whole file with data.Length. The int length lets one call carry a
        /// whole image, unlike the byte lengths of the tag calls.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFUpgradeFirmware(byte addr, byte[] data, int dataLen);
    }
}

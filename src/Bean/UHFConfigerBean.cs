/*
 * Holds every reader setting as a plain mutable field: identity and version strings, reading,
 * output, RS485, LED and access-control options, and network parameters. Nothing validates or
 * ranges these values, so whatever a read or the form writes is kept as it is. The same object is
 * filled field by field and later sent back whole on Save.
 */
namespace MI610ThirdEdition.Bean
{
    /// <summary>
    /// The reader's configuration, as read from it and as sent to it on Save. Public fields,
    /// because the reads pass them by ref.
    /// </summary>
    public class UHFConfigerBean
    {
        public byte moduleType;
        public string version;
        public string m610FirmwareVersion;
        public string m610HardwareVersion;
        public int m610Power;

        public byte buzzer;
        public byte ledSwitch;
        public byte workMode;
        public byte triggerTime;

        public byte labelSaveArea;
        public byte startByte;
        public byte readUIDLen;
        public byte cardOrder;

        public byte power;
        public byte area;
        public byte readerType;
        public byte freqSpace;
        public byte freqQuality;
        public byte channel;
        public int startFreq;

        public byte outputTime;
        public byte tagNotTakeCardAwayTime;
        public byte tagIntervalTime;
        public byte wgMode;
        public byte address;
        public string baudrate;

        public byte rs485OutputLength;
        public byte rs485StartByte;
        public byte rs485OutputSetting;
        public byte rs485WorkMode;

        public byte ledReadCardStatus;
        public byte ledStandyStatus;
        public byte outputMode;
        public byte networkMode;
        public byte pwdSwitch;
        /// <summary>
        /// Each new instance gets its own four-byte array, so code can fill it in place without a
        /// null check.
        /// </summary>
        public byte[] password = new byte[4];
        public byte transferModeSwitch;

        public byte DeviceMode;
        public byte verifyMode;
        public byte readArea;
        public byte openDoorTime;
        public byte BluetoothMode;
        public byte AIO_Reverse;
        public byte AIO_StartByte;
        public byte AIO_Length;

        public byte NetMode;
        /// <summary>
        /// Each IPv4 value is held as four bytes, one per dotted-decimal octet in written order.
        /// </summary>
        public byte[] Sys_LocalIp = new byte[4];
        public byte[] Sys_SubMask = new byte[4];
        public byte[] Sys_GateWay = new byte[4];
        /// <summary>
        /// ushort covers the full port range 0 to 65535, so any five-digit port above that cannot
        /// be stored.
        /// </summary>
        public ushort Sys_LocalPort;
        public byte[] Sys_ServerIp = new byte[4];
        public ushort Sys_ServerPort;
    }
}

/*
 * ReaderSettings holds all of a reader's configuration as string properties, so one object
 * round-trips through a JSON file. Import checks that the file exists, reads the whole file and
 * deserializes it through FastJsonUtils. Export serializes through JsonUtils and writes the result
 * to the given path. Import and export therefore use different JSON helpers.
 */
using CaardIssue.Util;
using MI610ThirdEdition.Util;
using System;
using System.IO;
using System.Text;

namespace MI610ThirdEdition.Configer
{
    /// <summary>
    /// Every field is a string, so numeric values such as Power, Baudrate or Sys_Port, and
    /// addresses such as Sys_Ip, are kept in the text form found in the JSON.
    /// </summary>
    class ReaderSettings
    {
        public string ModuleType { get; set; }
        public string Buzzer { get; set; }
        public string LedSwitch { get; set; }
        public string WgWorkMode { get; set; }
        public string TagNotTakeCardAwayTime { get; set; }
        public string WgMode { get; set; }
        public string WgStartBytes { get; set; }
        public string WGCardOrder { get; set; }
        public string Power { get; set; }
        public string m610Power { get; set; }
        public string OutputTime { get; set; }
        public string TriggerTime { get; set; }
        public string FreqSpace { get; set; }
        public string FreqQuality { get; set; }
        public string StartFreq { get; set; }
        public string Channel { get; set; }
        public string Area { get; set; }
        public string Baudrate { get; set; }
        public string Address { get; set; }
        public string RS485WorkMode { get; set; }
        public string RS485OutputSetting { get; set; }
        public string RS485OutputLength { get; set; }
        public string RS485StartByte { get; set; }
        public string LEDStandyStatus { get; set; }
        public string LEDReadCardStatus { get; set; }
        public string ReaderNetworkMode { get; set; }
        public string OutputMode { get; set; }
        public string cb_AIO_workMode { get; set; }
        public string cb_auth { get; set; }
        public string cb_AIO_readArea { get; set; }
        public string txt_time { get; set; }
        public string cb_bluetoothMode { get; set; }
        public string AIO_Reverse { get; set; }
        public string AIO_StartByte { get; set; }
        public string AIO_Length { get; set; }
        public string Sys_Ip { get; set; }
        public string Sys_SubMask { get; set; }
        public string Sys_GateWay { get; set; }
        public string Sys_Port { get; set; }
    }

    class SystemSettings
    {
        /// <summary>
        /// A missing path raises an exception carrying the localized file-not-found message. That
        /// exception, like any read or parse failure, passes through the catch and reaches the
        /// caller.
        /// </summary>
        public static ReaderSettings ImportSettings(string path)
        {
            try
            {
                if (!JsonUtils.IsExists(path))
                    throw new Exception(MulitLanguages.MESSAGE_FILE_NOT_FOUND);
                // The file is decoded with Encoding.Default, the platform's default encoding,
                // rather than one fixed encoding.
                using (StreamReader sr = new StreamReader(path, Encoding.Default))
                {
                    return FastJsonUtils<ReaderSettings>.JsonToDomain(sr.ReadToEnd());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Nothing is caught here, so any exception from serializing or writing reaches the caller.
        /// </summary>
        public static void ExportSettings(ReaderSettings settings, string path)
        {
            JsonUtils.WriteJsonFile(JsonUtils.DomainToJson(settings), path);
        }
    }
}

/*
 * Supplies the program's user-interface text in English or Chinese through public static string
 * fields that other code reads directly. The first time any member of the class is used, the
 * static constructor reads the language code from LanguageSetting.json. It then calls GetLanguage,
 * which loads LanguageEN.json or LanguageCN.json and copies each JSON entry into its field. A file
 * that does not exist is generated first: the setting file with the code "en", and a language file
 * from the built-in LanguageEn or LanguageCn table. SetLanguage rewrites only the setting file, so
 * a new choice takes effect the next time the application starts.
 */
using MI610ThirdEdition.Lanuage;
using MI610ThirdEdition.Service;
using MI610ThirdEdition.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace MI610ThirdEdition
{
    /// <summary>
    /// Every member of this class is static and it has no instance state. Its static constructor
    /// therefore runs once per application domain, on first access to any member. That single run
    /// decides the language for the whole session.
    /// </summary>
    class MulitLanguages
    {
        /// <summary>
        /// Folder prefix for every JSON file this class reads or writes. Each file name, such as
        /// LanguageSetting.json, is appended by plain string concatenation, so this value must end
        /// with a separator. It is fixed at type initialization from the AppDomain's application
        /// base, so the files sit beside the executable and do not depend on the working directory.
        /// </summary>
        private static string mJsonFilePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + @"//Language//";
        /// <summary>
        /// Language code recorded by the static constructor. The "en" initializer only holds until
        /// the constructor body runs. After that the field holds the raw code from the setting
        /// file, which can be an unrecognized value such as "fr" (English text is loaded for it),
        /// or null if loading threw.
        /// </summary>
        private static string mCurrentLanguageSetting = "en";

        /// <summary>
        /// Returns the code recorded at start-up, not the one most recently passed to SetLanguage.
        /// Callers must allow for null, which means the static constructor caught an exception.
        /// They must also allow for codes other than "en" and "cn", which the constructor stores
        /// unchanged.
        /// </summary>
        public static string GetCurrentLanguageSetting() { return mCurrentLanguageSetting; }

        /// <summary>
        /// In this class, each public string field below is assigned only by GetLanguage, from the
        /// loaded JSON file; until then it is null. The field names often differ from the JSON
        /// keys. The mapping from key to field is written out line by line in GetLanguage, and that
        /// mapping is what must be kept in step when a text is added or renamed.
        /// </summary>
        public static string DEMO_NAME;

        public static string BUTTON_CONNECT;

        public static string BUTTON_DISCONNECT;

        public static string BUTTON_READ_CONFIGURAION;

        public static string BUTTON_SAVE_CHANGES;

        public static string BUTTON_READ_TAG;

        public static string BUTTON_FACTORY_DEFAULT;

        public static string BUTTON_IMPORT_SETTINGS;

        public static string BUTTON_EXPORT_SETTINGS;

        public static string BUTTON_OPEN_FILE;

        public static string BUTTON_START;

        public static string BUTTON_STOP;

        public static string BUTTON_OPEN_SERIALPORT;

        public static string BUTTON_CLOSE_SERIALPORT;

        /// <summary>
        /// GROUP_ fields hold group captions. Their keys use two spellings, "Gruop..." for the
        /// first seven and "Group..." for the rest, and lookups are exact. Both spellings must
        /// therefore stay as they are in GetLanguage and in the Languages initializers.
        /// </summary>
        public static string GROUP_CONNECTION;

        public static string GROUP_WORK_MODE;

        public static string GROUP_RF_SETTING;

        public static string GROUP_READER_INDICATOR;

        public static string GROUP_WIEGAND_OUTPUT_SETTING;

        /// <summary>
        /// The range is part of the caption text itself: the English table has "Output Time
        /// (2-10)". A different range means editing the text in both built-in tables and in any
        /// LanguageEN.json or LanguageCN.json already on disk.
        /// </summary>
        public static string GROUP_OUTPUT_TIME;

        public static string GROUP_WIEGAND_FORMAT;

        /// <summary>
        /// Like GROUP_OUTPUT_TIME, this caption carries its range, "(0-25)", inside the text, and
        /// the Chinese table repeats the same numbers.
        /// </summary>
        public static string GROUP_TAG_READING_INTERVAL;

        public static string GROUP_BAUDRATE_SETTINGS;

        public static string GROUP_DEVICE_ADDRESS;

        public static string GROUP_RS485_WORK_MODE;

        public static string GROUP_RS485_OUTPUT_SETTINGS;

        public static string GROUP_LED_SETTINGS;

        public static string GROUP_SYSTEM_SETTINGS;

        public static string GROUP_TRANMISSION_MODE_SWITCH;

        public static string GROUP_FIRM_DATA;

        public static string GROUP_CAPTURE_DATA;

        /// <summary>
        /// Filled from the key "GroupOutputMode", not from a key named after this field.
        /// </summary>
        public static string GROUP_READER_OUTPUT_MODE;

        public static string GROUP_DATA_LOGCAT;

        /// <summary>
        /// GROUP_TCP_SERVER_PARAMETERS reads "GroupTcpServerParameters" ("Reader IP Parameters" in
        /// English). GROUP_TCP_CLIENT_PARAMETERS reads "GroupTcpClientParameters" ("Reader
        /// Parameters"). Neither text mentions server or client.
        /// </summary>
        public static string GROUP_TCP_SERVER_PARAMETERS;

        public static string GROUP_TCP_CLIENT_PARAMETERS;

        public static string GROUP_TCP_OUTPUT_SETTINGS;

        /// <summary>
        /// LABEL_ fields read keys that start with "Label". LABEL_OUTPUT_TIME and
        /// LABEL_READING_INTERVAL_TIME have identical text in each built-in table. They still come
        /// from separate keys, so each can be edited alone in a JSON file.
        /// </summary>
        public static string LABEL_READ_TIME;

        public static string LABEL_POWER;

        public static string LABEL_FREQ;

        public static string LABEL_TO;

        public static string LABEL_OUTPUT_TIME;

        public static string LABEL_READING_INTERVAL_TIME;

        public static string LABEL_START_BYTES;

        public static string LABEL_DEMO_VERSION;

        public static string LABEL_FIRMWARE_VERSION;

        public static string LABEL_BAUDRATE;

        public static string LABEL_ADDRESS;

        public static string LABEL_OUTPUT_LENGTH;

        public static string LABEL_STANDY_STATUS;

        /// <summary>
        /// Filled from the key "LabelReadCardStatus".
        /// </summary>
        public static string LABEL_READER_CARD_SATUS;

        public static string LABEL_RS485_START_BYTE;

        public static string LABEL_FILE_SIZE;

        public static string LABEL_FILE_PATH;

        public static string LABEL_WG_MODE;

        public static string LABEL_PORT_NAME;

        /// <summary>
        /// LABELREADERTYPE, LABELENCRYPTEDREADER and LABELUNENCRYPTEDREADER have no underscores in
        /// their names. They read the keys LabelReaderType, LabelEncryptedReader and
        /// LabelUnEncryptedReader.
        /// </summary>
        public static string LABELREADERTYPE;

        public static string LABELENCRYPTEDREADER;

        public static string LABELUNENCRYPTEDREADER;

        public static string LABEL_IP_ADDRESS;

        public static string LABEL_IP_PORT;

        /// <summary>
        /// Reads "LabelInventoriedQuality"; the English text for that key is "Inventoried
        /// Quantity".
        /// </summary>
        public static string LABEL_INVENTORIED_QUALITY;

        public static string LABEL_SPEED;

        public static string LABEL_COMMAND_DURATION;

        public static string LABEL_TOTAL_TAG_COMMUNICATION;

        public static string LABEL_TOTAL_INVENTORY_DURATION;

        public static string LABEL_REFRESH;

        /// <summary>
        /// RBUTTON_ and CBUTTON_ fields read keys that begin with "RButton", "Rbutton" or
        /// "CButton". JObject lookups by name are case-sensitive, so RbuttonOrdinaryMode and
        /// RbuttonTransmissionMode must keep their lower-case b.
        /// </summary>
        public static string RBUTTON_READ_ALWAYS;

        public static string RBUTTON_BY_TRIGGER;

        public static string CBUTTON_BUZZER;

        public static string RBUTTON_FORWARD_OUTPUT;

        public static string RBUTTON_INVERTED_OUTPUT;

        /// <summary>
        /// The RS485 forward and inverted options have their own keys, even though their built-in
        /// text equals that of RBUTTON_FORWARD_OUTPUT and RBUTTON_INVERTED_OUTPUT. The two pairs
        /// can therefore diverge in an edited file.
        /// </summary>
        public static string RBUTTON_RS485_FORWARD_OUTPUT;

        public static string RBUTTON_RS485_INVERTED_OUTPUT;

        public static string RBUTTON_POLLING_MODE;

        public static string RBUTTON_AUTO_WORK;

        public static string RBUTTON_ORDINARY_MODE;

        public static string RBUTTON_TRANSMISSION_MODE;

        public static string RBUTTON_UPGRADE;

        public static string RBUTTON_WG_MODE;

        public static string RBUTTON_RS485_MODE;

        public static string RBUTTON_TCP_MODE;

        public static string RBUTTON_CARD_READER_MODE;

        public static string RBUTTON_READER_MODE;

        public static string CBUTTON_LED_SWITCH;

        /// <summary>
        /// LIST_ fields read "List..." keys. LIST_SUCCESS_TIME reads "ListSuccessTimes", with a
        /// final s.
        /// </summary>
        public static string LIST_NO;

        public static string LIST_CARD_NUMBER;

        public static string LIST_SUCCESS_TIME;

        public static string LIST_EPC_LENGTH;

        public static string LIST_EPC_DATA;

        /// <summary>
        /// Filled from the key "ListAntID"; the English text is "Antenna ID".
        /// </summary>
        public static string LIST_ANDID;

        public static string LIST_READ_COUNT;

        public static string LIST_FREQUENCY;

        /// <summary>
        /// GetLanguage reads these three after the language-dialog texts, not in declaration order.
        /// The order only affects which fields are already filled when a later key fails.
        /// </summary>
        public static string TAB_PAGE_WG_SETTINGS;

        public static string TAB_PAGE_RS485_SETTINGS;

        public static string TAB_PAGE_SYSTEM_SETTINGS;

        /// <summary>
        /// RMENU_ fields read "RMenu..." keys. RMENU_CONFIGURE uses the key spelled
        /// "RMenuConfigue".
        /// </summary>
        public static string RMENU_CONFIGURE;

        public static string RMENU_DELETE_RECORD;

        public static string RMENU_LANGUAGE;

        public static string RMENU_HELP;

        public static string RMENU_ABOUT;

        public static string RMENU_SERIALPORT_ASSISTANT;

        public static string RMENU_TCP_ASSISTANT;

        /// <summary>
        /// LANGUAGE_TITLE reads the key "LanguageTile". LANGUAGE_LABEL and LANGUAGE_OTHER read keys
        /// that match their own names.
        /// </summary>
        public static string LANGUAGE_TITLE;

        public static string LANGUAGE_LABEL;

        public static string LANGUAGE_OTHER;

        /// <summary>
        /// LED_COLOR_ fields read keys prefixed "LedType". LED_COLOR_RED uses "LedTypeRad" and
        /// LED_COLOR_TRUNOFF uses "LedTypeTrunOff".
        /// </summary>
        public static string LED_COLOR_RED;

        public static string LED_COLOR_GREEN;

        public static string LED_COLOR_BLUE;

        public static string LED_COLOR_YELLOW;

        public static string LED_COLOR_CYAN;

        public static string LED_COLOR_PURPLE;

        public static string LED_COLOR_WHITE;

        public static string LED_COLOR_TRUNOFF;

        /// <summary>
        /// MESSAGE_ fields hold message texts, and several read keys named differently from the
        /// field. For example, MESSAGE_SAVED reads "MessageSave" and MESSAGE_DISCONNECTED reads
        /// "MessageDisconnect".
        /// </summary>
        public static string MESSAGE_SAVED;

        public static string MESSAGE_SUCCESS;

        public static string MESSAGE_CONNECT_FAIL;

        public static string MESSAGE_DISCONNECTED;

        /// <summary>
        /// Filled from the key "MessageConnectSuccess".
        /// </summary>
        public static string MESSAGE_CONNECT_SUCCESFUL;

        public static string MESSAGE_FREQ_ERROR;

        public static string MESSAGE_READ_TIME_PARAMETER_ERROR;

        public static string MESSAGE_OUTPUT_TIME_PARAMETER_ERROR;

        /// <summary>
        /// Filled from "MessageDeleteRecord"; its text is phrased as a question in both built-in
        /// tables.
        /// </summary>
        public static string MESSAGE_DELETE;

        public static string MESSAGE_SAVE_FAILED;

        /// <summary>
        /// Filled from the key "MessageSetReadCardDelayTimeFailed".
        /// </summary>
        public static string MESSAGE_READCARD_DELAYTIME_ERROR;

        public static string MESSAGE_CONFIGURATION_ERROR;

        public static string MESSAGE_READ_TAG_ERROR;

        public static string MESSAGE_READ_CONFIGURATION_OK;

        /// <summary>
        /// Reads "MessageUnknowLanguageNoSet". This class itself rejects no code: SetLanguage
        /// writes whatever string it is given.
        /// </summary>
        public static string MESSAGE_UNKNOW_LANGUAGE_NOSET;

        /// <summary>
        /// Reads "MessageChageLanguageTips". Its text says a restart is needed, which matches this
        /// class: SetLanguage changes only the setting file, and the strings are loaded once per
        /// session by the static constructor.
        /// </summary>
        public static string MESSAGE_CHANGE_LANGUAGE_TIPS;

        public static string MESSAGE_DEVICE_NO_CONNECTED;

        public static string MESSAGE_NOT_FOUND_DEVICE;

        public static string MESSAGE_FACTORY_DEFAULT_SUCCESS;

        public static string MESSAGE_FACTORY_DEFAULT_FAILED;

        public static string MESSAGE_FILE_NOT_FOUND;

        public static string MESSAGE_RS485_ADDRESS_ERROR;

        public static string MESSAGE_IMPORT_SETTING_PARAMETERS_ERROR;

        /// <summary>
        /// Filled from "MessageModuleTypeError"; the key contains no "Import".
        /// </summary>
        public static string MESSAGE_IMPORT_MODULE_TYPE_ERROR;

        public static string MESSAGE_EXPORT_SETTING_FAILED;

        public static string MESSAGE_EXPORT_SETTING_SUCCESS;

        public static string MESSAGE_IMPORT_SETTING_FAILED;

        /// <summary>
        /// Filled from the key "MessageImportSettingSuccess".
        /// </summary>
        public static string MESSAGE_IMPORT_SETTING_SUCCESSFUL;

        public static string MESSAGE_OPEN_FILE_FAILED;

        public static string MESSAGE_UPGRADE_FAILED;

        public static string MESSAGE_UPGRADE_COMPLETE;

        public static string MESSAGE_PLEASE_OPEN_FILE;

        public static string MESSAGE_OPEN_SERIALPORT_SUCCESS;

        public static string MESSAGE_OPEN_SERIALPORT_FAILED;

        /// <summary>
        /// Filled from the key "MessagePleaseDisConnect".
        /// </summary>
        public static string MESSAGE_PELASE_DISCONNNECT_DEVICE;

        public static string MESSAGE_READER_IPPARAMETERS_ERROR;

        public static string MESSAGE_READER_DISCONNECT;

        public static string MESSAGE_MODULE_FREQUENCY_ERROR;

        /// <summary>
        /// The text states that the number of frequency points ranges from 0 to 8. This class only
        /// supplies the text and performs no such check.
        /// </summary>
        public static string MESSAGE_FREQ_ERROR_QUANTITY;

        /// <summary>
        /// SAVE_DIALOG_TILE and OPEN_DIALOG_TILE read the keys "SaveFileDialogTitle" and
        /// "OpenFileDialogTitle".
        /// </summary>
        public static string SAVE_DIALOG_TILE;

        public static string OPEN_DIALOG_TILE;

        /// <summary>
        /// Each field from here on that GetLanguage fills reads a JSON key with exactly the field's
        /// own name. That same name is also the Languages member set in both initializers.
        /// </summary>
        public static string lab_reConnect;

        public static string MSg_connecting;



        /// <summary>
        /// Texts for entering and changing an account and password. GetLanguage reads them as one
        /// block right after MESSAGE_wait.
        /// </summary>
        public static string gb_ChangeInfo;
        public static string lab_newAccount;
        public static string lab_newPwd;
        public static string btn_changeKey;
        public static string gp_account_pwd;
        public static string lab_account;
        public static string lab_pwd;

        /// <summary>
        /// Short validation messages: empty input, failed identity check and bad format. They are
        /// read right after the account texts.
        /// </summary>
        public static string MESSAGE_Not_Empty;
        public static string MESSAGE_ID_Fail;
        public static string MESSAGE_Format_err;




        /// <summary>
        /// Connection-page texts. The RS485 port and baud rate and the TCP IP and port labels come
        /// from separate keys, so each connection type can be labelled independently.
        /// </summary>
        public static string page_login;
        public static string gb_connect_type;
        public static string lab_rs485_port;
        public static string lab_rs485_baudrate;
        public static string lab_TCP_ip;
        public static string lab_TCP_port;
        public static string btn_GetIP;
        public static string btn_connect;
        public static string btn_disConnect;


        /// <summary>
        /// Three page titles read from keys of the same names. In English, page_AIO_1 ends with a
        /// trailing space as written in the table.
        /// </summary>
        public static string page_AIO;
        public static string page_AIO_1;
        public static string page_AIO_2;

        /// <summary>
        /// gp_ and btn_ pairs here often carry identical text ("Unlock" for both in English) but
        /// are separate keys. Changing one in a JSON file leaves the other as it was.
        /// </summary>
        public static string gp_openDoor;
        public static string btn_open;
        public static string gp_workMode;
        public static string lab_verifyMode;
        public static string cb_AIO_workMode_reader;
        public static string cb_AIO_workMode_AIO;
        public static string gb_verifyMode;
        /// <summary>
        /// The three verify-mode texts are key only, key plus user ID, and user ID only.
        /// </summary>
        public static string cb_AIO_workMode_key;
        public static string cb_AIO_workMode_key_and_user;
        public static string cb_AIO_workMode_user;
        public static string gp_readArea;
        public static string lab_readArea;
        public static string gp_openDoorTime;
        public static string lab_openDoorTime;
        public static string txt_time;

        /// <summary>
        /// Bluetooth switch texts. GetLanguage reads them right after lab_openDoorTime.
        /// </summary>
        public static string gp_bluetoothMode;
        public static string lab_bluetoothMode;
        public static string cb_bluetoothMode_close;
        public static string cb_bluetoothMode_open;
        /// <summary>
        /// Texts for querying, restarting and exporting records. The offset and count labels have
        /// their own keys, separate from the user-query ones below.
        /// </summary>
        public static string gp_queryLog;
        public static string lab_query_log_offset;
        public static string lab_query_log_count;
        public static string btn_queryLog;
        public static string gp_restart;
        public static string btn_restart;
        public static string gp_export_log;
        public static string btn_exportLog;

        /// <summary>
        /// Texts for adding, deleting, importing, exporting, listing and counting users. The offset
        /// and count labels are separate keys from the record-query labels above.
        /// </summary>
        public static string gp_addUser;
        public static string btn_addUser;
        public static string gp_delete_user;
        public static string btn_deleteUser;
        public static string btn_delete_all;
        public static string gp_AIO_import_or_export;
        public static string btn_import_AIO_User;
        public static string btn_export_AIO_user;
        public static string gp_queryUsers;
        public static string lab_query_user_offset;
        public static string lab_query_user_count;
        public static string btn_queryUser;
        public static string gp_query_user_count;
        public static string btn_get_all_num;

        /// <summary>
        /// Record-count and clear-record texts. GetLanguage reads them after the import and export
        /// progress messages.
        /// </summary>
        public static string gp_query_record_count;
        public static string btn_query_record_count;
        public static string gp_clear_record;
        public static string btn_clear_record;

        /// <summary>
        /// The declaration order from here to MESSAGE_wait differs from the read order in
        /// GetLanguage. For example, menu_upgrade_new is read much later, after the account
        /// validation messages.
        /// </summary>
        public static string MESSAGE_AIO_Importing;
        public static string MESSAGE_AIO_Exporting;
        public static string menu_upgrade_new;
        public static string MESSAGE_AIO_Success;
        public static string MESSAGE_AIO_Fail;
        /// <summary>
        /// The text states 0-255 for the open-door time. This class carries the text only and
        /// checks no value.
        /// </summary>
        public static string MESSAGE_AIO_OpenDoorTime_Error;
        public static string MESSAGE_AIO_openDoor;
        /// <summary>
        /// These two texts state the full ranges of unsigned 32-bit and 16-bit integers:
        /// 0-4294967295 and 0-65535.
        /// </summary>
        public static string MESSAGE_AIO_Uint32_Error;
        public static string MESSAGE_AIO_Uint16_Error;
        public static string MESSAGE_AIO_User_Exist;
        public static string MESSAGE_AIO_Wait;
        public static string MESSAGE_Need_ReConnect;
        public static string MESSAGE_AIO_Restart;
        public static string MESSAGE_wait;

        /// <summary>
        /// Tag read/write texts: tab title, access-key label, read and write buttons, and offset
        /// and length labels.
        /// </summary>
        public static string tab_RW;
        public static string lab_Tag_Pwd;
        public static string btn_Write_Epc;
        public static string btn_Read_Epc;
        public static string lab_RW_USER_Offset;
        public static string lab_RW_USER_Length;

        /// <summary>
        /// Output-format choice texts for Wiegand, decimal and hexadecimal.
        /// </summary>
        public static string rb_WG;
        public static string rb_Dec;
        public static string rb_Hex;


        /// <summary>
        /// User card key texts. The query and modify labels share the same text in both tables but
        /// remain separate keys.
        /// </summary>
        public static string gp_userKey;
        public static string lab_key_query;
        public static string lab_key_modify;
        public static string btn_cardKey_read;
        public static string btn_cardKey_change;

        /// <summary>
        /// Caption and length label for the user verification options.
        /// </summary>
        public static string gb_AIO_VerifyParam;
        public static string lab_AIO_Length;

        /// <summary>
        /// Network option texts covering mode, local IP, subnet mask, gateway, local port, server
        /// IP and server port.
        /// </summary>
        public static string gb_Net;
        public static string lab_sys_netmode;
        public static string lab_sys_localip;
        public static string lab_sys_subMask;
        public static string lab_sys_gateWay;
        public static string lab_sys_localport;
        public static string lab_sys_serverip;
        public static string lab_sys_serverport;

        /// <summary>
        /// The three network-mode item texts: off, server and client.
        /// </summary>
        public static string cb_item_sys_NetMode_Off;
        public static string cb_item_sys_NetMode_Server;
        public static string cb_item_sys_NetMode_Client;

        public static string btn_Cancel;
        /// <summary>
        /// This is the last key GetLanguage reads. A failure on any earlier key therefore leaves
        /// this field unassigned.
        /// </summary>
        public static string ResetAccountPwd;

        /// <summary>
        /// Built-in English table, consulted only when a language file is absent. GetLanguage
        /// serializes it with JsonUtils.DomainToJson and writes it as LanguageEN.json, or under any
        /// requested file name other than LanguageCN.json. Once a file exists, the file is what
        /// gets loaded, so editing a text here does not reach an installation that already has the
        /// file. The member names set here are the keys GetLanguage looks up.
        /// </summary>
        private static Languages LanguageEn = new Languages
        {
            DemoName = "UHF Demo",
            ButtonConnect = "Connect",
            ButtonDisConnect = "DisConnect",
            ButtonReadConfiguraion = "Read Configuration",
            ButtonSaveChanges = "Save Changes",
            ButtonReadTag = "Read Tag",
            ButtonFactoryDefault = "Factory Default",
            ButtonImportSettings = "ImportSettings",
            ButtonExportSettings = "ExportSettings",
            ButtonStart = "Start",
            ButtonOpenFile = "Open File",
            ButtonStop = "Stop",
            ButtonOpenSerialport = "Open Serialport",
            ButtonCloseSerialport = "Close Serialport",
            GruopConnection = "Reader Connection",
            GruopWorkMode = "Work Mode",
            GruopRFSetting = "RF Settings",
            GruopReaderIndicator = "Reader Indicator",
            GruopWiegandOutputSettings = "Wiegand Output Settings",
            GruopOutputTime = "Output Time (2-10)",
            GruopWiegandFormat = "Wiegand Format",
            GruopTagReadingInterval = "Tag Reading Interval (0-25)",
            GroupBaudrateSettings = "Baudrate Settings",
            GroupDeviceAddress = "Device Address",
            GroupRS485WorkMode = "RS485 Work Mode",
            GroupRS48OutputSettings = "RS485 Output Settings",
            GroupLEDSettings = "LED Settings",
            GroupSystemSettings = "System Settings",
            GroupTranmissionModeSwitch = "Tranmission Mode Switch",
            GroupFirmData = "Firmware Data",
            GroupCaptureData = "Captrue Data",
            GroupOutputMode = "Reader Output Mode",
            GroupDataLogcat = "Data Logcat",
            GroupTcpClientParameters="Reader Parameters",
            GroupTcpServerParameters="Reader IP Parameters",
            GroupTcpOutputSettings="TCP Output Settings",
            LabelReadTime = "Read Time",
            LabelPower = "Power",
            LabelFreq ="Freq",
            LabelTo = "to",
            LabelOutputTime = "Time",
            LabelReadingIntervalTime = "Time",
            LabelStartBytes = "Start Bytes",
            LabelDemoVersion = "Software Version:",
            LabelFirmwareVersion = "Firmware Version:",
            LabelBaudrate = "Baudrate",
            LabelAddress = "Address",
            LabelOutputLength = "OutputLength",
            LabelStandyStatus = "Standby Status",
            LabelReadCardStatus = "Read Card Status",
            LabelRS485StartByte = "Start Byte",
            LabelFilePath ="File Path",
            LabelFileSize ="File Size",
            LabelWgMode="WG Mode",
            LabelPortName= "Port",
            LabelReaderType= "Reader Type:",
            LabelEncryptedReader= "Encrypted Reader",
            LabelUnEncryptedReader= "UnEncrypted Reader",
            LabelIpAddress= "IP Address",
            LabelIpPort= "IP Port",
            LabelInventoriedQuality="Inventoried Quantity",
            LabelSpeed="Speed(Tag/Sec)",
            LabelCommandDuration="Command Duration(ms)",
            LabelTotalTagCommunication="Total Tag Command Duration",
            LabelTotalInventoryDuration="Total Inventory Duration(ms)",
            LabelRefresh="Refresh",
            RButtonReadAlways = "Read Always",
            RButtonByTrigger = "Read By Trigger",
            CButtonBuzzer = "Buzzer",
            RButtonForwardOutput = "Forward Output",
            RButtonInvertedOutput = "Inverted Output",
            RButtonRS485ForwardOutput = "Forward Output",
            RButtonRS485InvertedOutput = "Inverted Output",
            RButtonPollingMode = "Polling Mode",
            RButtonAutoWork = "Auto Work",
            RbuttonOrdinaryMode = "Ordinary Mode",
            RbuttonTransmissionMode = "Transmission Mode",
            RButtonUpgrade = "Upgrade Reader",
            RButtonWgMode ="Wiegand Mode",
            RButtonRS485Mode = "RS485 Mode",
            RButtonTcpMode= "TCP/IP Mode",
            RButtonCardReaderMode = "Card Reader Mode",
            RButtonReaderMode = "Reader Mode",
            CButtonLEDSwitch = "Led Switch",
            ListNo = "No.",
            ListCardNumber = "Output Card Number",
            ListSuccessTimes = "Success Times",
            ListEpcLength = "Data Length",
            ListEpcData = "Data",
            ListAntID = "Antenna ID",
            ListReadCount = "Read Count",
            ListFrequency = "Frequency",
            TabPageWgSettings = "Wiegand Settings",
            TabPageRS485Settings = "RS485 Settings",
            TabPageSystemSettings = "System Settings",
            RMenuConfigue = "Configure",
            RMenuDeleteRecord = "Delete Record",
            RMenuLanguage = "Language Settings",
            RMenuHelp = "Help",
            RMenuAbout = "About",
            RMenuSerialportAssistant = "Serialport Assistant",
            RMenuTcpAssistant= "TCP/IP Assistant",
            LedTypeRad = "Red",
            LedTypeGreen = "Green",
            LedTypeBlue = "Blue",
            LedTypeYellow = "Yellow",
            LedTypeCyan = "Cyan",
            LedTypePurple = "Purple",
            LedTypeWhite = "White",
            LedTypeTrunOff = "Turn OFF",
            LanguageTile = "Select Language",
            LanguageLabel = "Language",
            LanguageOther = "Other",
            MessageSave = "Saved!",
            MessageSuccess = "Success!",
            MessageConnectFail = "Connection Fail!",
            MessageDisconnect = "Disconnected!",
            MessageConnectSuccess = "Connect Successful!",
            MessageFreqError = "Frequency Error!",
            MessageReadTimeParameterError = "Read Time Parameter Error!",
            MessageOutputTimeParameterError = "Output Time Parameter Error!",
            MessageDeleteRecord = "Delete Record?",
            MessageSaveFailed = "Save Failed!",
            MessageSetReadCardDelayTimeFailed = "Tag Reading Interval Fail!",
            MessageConfigurationError = "Read Configuration Error!",
            MessageReadTagError = "No tag!",
            MessageReadConfigurationOK= "Read Configuration OK!",
            MessageUnknowLanguageNoSet = "Unable to set unknown language!",
            MessageChageLanguageTips = "Change the language need to restarting the software. Do you need to change it?",
            MessageDeviceNoConnected = "Device Not Connect!",
            MessageNotFoundDevice = "Not Found Device!",
            MessageFactoryDefaultSuccess = "Factory Default Success!",
            MessageFactoryDefaultFailed = "Factory Default Failed!",
            MessageFileNotFound = "File not found!",
            MessageRS485AddressError = "RS485 address error!",
            MessageImportSettingParametersError = "Import setting parameters error！",
            MessageModuleTypeError = "Module type error!",
            MessageExportSettingFailed = "Export setting failed!",
            MessageExportSettingSuccess = "Export setting success!",
            MessageImportSettingFailed = "Import setting failed!",
            MessageImportSettingSuccess = "Import setting success!",
            MessageOpenFileFailed = "Open file failed!",
            MessageUpgradeFailed = "Upgrade rader failed!",
            MessageUpgradeComplete = "Upgrade reader complete!",
            MessagePleaseOpenFile = "Please open bin file!",
            MessageOpenSerialportSuccess = "Open serialport successful!",
            MessageOpenSerialportFailed = "Open serialport failed!",
            MessagePleaseDisConnect = "Please Disconnect Device!",
            MessageReaderIpParametersError= "Reader IP Parameters Error!",
            MessageReaderDisConnect= "Reader DisConnected!",
            MessageModuleFrequencyError= "Module Frequency Error!",
            MessageFreqErrorQuantity= "The number of frequency points ranges from 0-8!",
            SaveFileDialogTitle = "Save file",
            OpenFileDialogTitle = "Open file",
            lab_reConnect = "Net Reconnect Times：",
            MSg_connecting= "Connecting",

            page_login ="Connect Device",
            gb_connect_type= "Connect Type",
            lab_rs485_port = "Port",
            lab_rs485_baudrate = "Baudrate", 
            lab_TCP_ip= "Device IP",
            lab_TCP_port = "Device Port",
            btn_GetIP = "Search Device IP",
            btn_connect = "Connect",
            btn_disConnect= "Disconnect",

            page_AIO = "AIO",
            page_AIO_1 = "Parameter Configuration ",
            page_AIO_2 = "Administrator Operation",

            gp_openDoor = "Unlock",
            btn_open= "Unlock",
            gp_workMode = "Work Mode",
            lab_verifyMode = "Mode",
            cb_AIO_workMode_reader = "Reader Mode",
            cb_AIO_workMode_AIO = "AIO Mode" ,
            gb_verifyMode = "Verify Mode",
            cb_AIO_workMode_key = "Verify Key",
            cb_AIO_workMode_key_and_user = "Verify Key&User ID",
            cb_AIO_workMode_user = "Verify User ID",
            gp_readArea = "Read Area",
            lab_readArea = "Read Area",
            gp_openDoorTime = "Open Door Time",
            lab_openDoorTime = "Time",
            gp_bluetoothMode="Bluetooth Mode",
            lab_bluetoothMode="Mode",
            cb_bluetoothMode_close="Close",
            cb_bluetoothMode_open="Open",
            gp_queryLog = "Query Record",
            lab_query_log_offset = "Offset",
            lab_query_log_count = "Count",
            btn_queryLog = "Query Record",

            gp_restart= "start Device",
            btn_restart = "Restart",
            gp_export_log ="Export Record",
            btn_exportLog = "Export",

            gp_addUser = "Add User",
            btn_addUser = "Add User",
            gp_delete_user = "Delete User",
            btn_deleteUser= "Delete User",
            btn_delete_all = "Delete All",
            gp_AIO_import_or_export = "Import/Export Users",
            btn_import_AIO_User = "Import",
            btn_export_AIO_user = "Export",
            gp_queryUsers = "Query User",
            lab_query_user_offset = "Offset",
            lab_query_user_count = "Count",
            btn_queryUser = "Query User",
            gp_query_user_count = "Query User Count",
            btn_get_all_num = "Query Count" ,
            gp_query_record_count = "Query Record Count",
            btn_query_record_count = "Record Count",
            gp_clear_record = "Clear Record",
            btn_clear_record ="Clear Record",


            MESSAGE_AIO_Importing = "Importing...",
            MESSAGE_AIO_Exporting = "Exporting...",
            menu_upgrade_new = "Upgrade Reader（OTA）",
            MESSAGE_AIO_Success = "Successful operation",
            MESSAGE_AIO_Fail = "Failed to operate",
            MESSAGE_AIO_OpenDoorTime_Error = "Must be a decimal number, range: 0-255",
            MESSAGE_AIO_openDoor= "PMust be a decimal number",
            MESSAGE_AIO_Uint32_Error = "Must be a number between 0-4294967295",
            MESSAGE_AIO_Uint16_Error = "Must be a number between 0-65535",
            MESSAGE_AIO_User_Exist = "User already exists",
            MESSAGE_AIO_Wait = "Wait for the operation to complete",
            MESSAGE_Need_ReConnect = "changed, need to reconnect",
            MESSAGE_AIO_Restart = "After restart, need to reconnect" ,
            MESSAGE_wait = "operating,please wait...",
            
        
            gb_ChangeInfo = "Change Account & Password",
            lab_newAccount ="New Account",
            lab_newPwd = "New Password",
            btn_changeKey = "Change",
            gp_account_pwd = "Account & Password",
            lab_account = "Account",
            lab_pwd = "Password",
            MESSAGE_Not_Empty = "Can not be empty",
            MESSAGE_ID_Fail = "Account or password fail",
            MESSAGE_Format_err = "Invalid format",

            rb_WG = "Wiegand",
            rb_Dec = "Decimal",
            rb_Hex = "Hex",

            gp_userKey="User Card Key",
            lab_key_query= "CardKey",
            lab_key_modify="CardKey",
            btn_cardKey_read= "Read",
            btn_cardKey_change= "Change",

            gb_AIO_VerifyParam= "Verify Users Options",
            lab_AIO_Length= "Length",

            gb_Net="TCP Options",
            lab_sys_netmode = "Mode",
            lab_sys_localip = "LocalIP",
            lab_sys_subMask = "SubnetMask",
            lab_sys_gateWay = "GateWay",
            lab_sys_localport = "LocalPort",
            lab_sys_serverip = "ServerIP",
            lab_sys_serverport = "ServerPort",

            cb_item_sys_NetMode_Off = "Off",
            cb_item_sys_NetMode_Server = "TCPServer",
            cb_item_sys_NetMode_Client = "TCPClient",

            tab_RW= "Read & Write Tag",

            lab_Tag_Pwd = "Tag access key",

            btn_Write_Epc= "Write",

            btn_Read_Epc= "Read",

            lab_RW_USER_Offset= "Offset",

            lab_RW_USER_Length = "Length",

            btn_Cancel= "Cancel",

            ResetAccountPwd= "Set new account and password"
        };

        /// <summary>
        /// Built-in Chinese table, written only when LanguageCN.json is absent; no other file name
        /// uses it. It sets the same kinds of members as LanguageEn with Chinese text. DemoName is
        /// the same in both tables.
        /// </summary>
        private static Languages LanguageCn = new Languages
        {
            DemoName = "UHF Demo",
            ButtonConnect = "连接",
            ButtonDisConnect = "断开",
            ButtonReadConfiguraion = "读取配置",
            ButtonSaveChanges = "保存配置",
            ButtonReadTag = "读卡",
            ButtonFactoryDefault = "恢复出厂配置",
            ButtonImportSettings = "导入配置",
            ButtonExportSettings = "导出配置",
            ButtonOpenFile = "打开文件",
            ButtonStart = "开始",
            ButtonStop = "停止",
            ButtonCloseSerialport = "关闭串口",
            ButtonOpenSerialport = "打开串口",
            GruopConnection = "连接设备",
            GruopWorkMode = "工作模式",
            GruopRFSetting = "射频参数配置",
            GruopReaderIndicator = "读卡指示",
            GruopWiegandOutputSettings = "韦根输出配置",
            GruopOutputTime = "韦根输出间隔 (2-10)",
            GruopWiegandFormat = "韦根数据格式",
            GruopTagReadingInterval = "读卡间隔 (0-25)",
            GroupBaudrateSettings = "波特率配置",
            GroupDeviceAddress ="设备地址",
            GroupRS485WorkMode ="RS485 工作模式",
            GroupRS48OutputSettings ="RS485 输出配置",
            GroupLEDSettings ="LED 灯配置",
            GroupSystemSettings ="系统配置",
            GroupTranmissionModeSwitch ="透传模式开关",
            GroupFirmData = "固件数据",
            GroupCaptureData = "捕获数据",
            GroupOutputMode = "读卡器输出方式",
            GroupDataLogcat = "数据日志",
            GroupTcpClientParameters = "读卡器参数",
            GroupTcpServerParameters = "读卡器IP参数",
            GroupTcpOutputSettings = "TCP 输出配置",
            LabelReadTime = "触发读卡",
            LabelPower = "功率",
            LabelFreq ="频率",
            LabelTo = "到",
            LabelOutputTime = "时间",
            LabelReadingIntervalTime = "时间",
            LabelStartBytes = "起始字节",
            LabelDemoVersion = "软件版本:",
            LabelFirmwareVersion = "固件版本:",
            LabelBaudrate = "波特率",
            LabelAddress = "地址",
            LabelOutputLength = "输出长度",
            LabelStandyStatus = "待机状态",
            LabelReadCardStatus = "刷卡状态",
            LabelRS485StartByte = "起始字节",
            LabelFilePath = "文件路径",
            LabelFileSize = "文件大小",
            LabelWgMode = "韦根模式",
            LabelPortName = "端口号",
            LabelReaderType = "读卡器类型:",
            LabelEncryptedReader = "加密读卡器",
            LabelUnEncryptedReader = "非加密读卡器",
            LabelIpAddress = "IP 地址",
            LabelIpPort = "IP 端口",
            LabelInventoriedQuality = "已盘存的标签总数量(个)",
            LabelSpeed = "命令识别速度(个/秒)",
            LabelCommandDuration = "命令执行时间(毫秒)",
            LabelTotalTagCommunication = "累计返回数据(条)",
            LabelTotalInventoryDuration = "累计运行的时间(毫秒)",
            LabelRefresh = "刷新",
            RButtonReadAlways = "主动读卡",
            RButtonByTrigger = "触发读卡",
            CButtonBuzzer = "蜂鸣器",
            RButtonForwardOutput = "正序输出",
            RButtonInvertedOutput = "反序输出",
            RButtonRS485ForwardOutput = "正序输出",
            RButtonRS485InvertedOutput = "反序输出",
            RButtonPollingMode = "轮训模式",
            RButtonAutoWork = "主动模式",
            RbuttonOrdinaryMode = "普通模式",
            RbuttonTransmissionMode = "透传模式",
            RButtonUpgrade = "升级读卡器",
            RButtonWgMode = "韦根模式",
            RButtonRS485Mode = "RS485 模式",
            RButtonTcpMode = "TCP/IP 模式",
            RButtonCardReaderMode = "读头模式",
            RButtonReaderMode = "读写器模式",
            CButtonLEDSwitch = "Led灯开关",
            ListNo = "序号.",
            ListCardNumber = "输出卡号",
            ListSuccessTimes = "成功次数",
            ListEpcLength = "数据长度",
            ListEpcData = "原数据",
            ListAntID = "天线号",
            ListReadCount = "读取次数",
            ListFrequency = "载波频率",
            TabPageWgSettings = "韦根配置",
            TabPageRS485Settings = "RS485配置",
            TabPageSystemSettings = "系统配置",
            RMenuConfigue = "配置",
            RMenuDeleteRecord = "删除记录",
            RMenuLanguage = "语言配置",
            RMenuHelp = "帮助",
            RMenuAbout = "关于",
            RMenuTcpAssistant="TCP/IP 助手",
            RMenuSerialportAssistant = "串口助手",
            LanguageTile = "选择语言",
            LanguageLabel = "语言",
            LanguageOther = "其他",
            LedTypeRad = "红色",
            LedTypeGreen = "绿色",
            LedTypeBlue = "蓝色",
            LedTypeYellow = "黄色",
            LedTypeCyan = "青色",
            LedTypePurple = "紫色",
            LedTypeWhite = "白色",
            LedTypeTrunOff = "熄灭",
            MessageSave = "保存配置成功!",
            MessageSuccess = "成功!",
            MessageConnectFail = "连接失败!",
            MessageDisconnect = "断开成功!",
            MessageConnectSuccess = "连接成功!",
            MessageFreqError = "频率错误!",
            MessageReadTimeParameterError = "触发读卡时间错误!",
            MessageOutputTimeParameterError = "韦根输出间隔时间错误!",
            MessageDeleteRecord = "是否删除记录?",
            MessageSaveFailed = "保存配置失败!",
            MessageSetReadCardDelayTimeFailed = "读卡间隔时间错误!",
            MessageConfigurationError = "读取配置失败!",
            MessageReadTagError = "无卡!",
            MessageReadConfigurationOK = "读取配置成功!",
            MessageUnknowLanguageNoSet = "不能配置未知语言!",
            MessageChageLanguageTips =  "切换语言需要重新启动软件，是否需要更改?",
            MessageDeviceNoConnected = "设备未连接!",
            MessageNotFoundDevice = "未发现设备!",
            MessageFactoryDefaultSuccess = "恢复出厂配置成功!",
            MessageFactoryDefaultFailed = "恢复出厂配置失败!",
            MessageFileNotFound = "未发现文件!",
            MessageRS485AddressError = "RS485 地址错误!",
            MessageImportSettingParametersError = "导入配置参数错误！",
            MessageModuleTypeError= "模块类型错误！",
            MessageExportSettingFailed = "导出配置失败！",
            MessageExportSettingSuccess = "导出配置成功！",
            MessageImportSettingFailed = "导入配置失败！",
            MessageImportSettingSuccess = "导入配置成功!",
            MessageOpenFileFailed = "打开文件失败!",
            MessageUpgradeFailed = "升级读卡器失败!",
            MessageUpgradeComplete = "升级完成!",
            MessagePleaseOpenFile = "请打开bin文件!",
            MessageOpenSerialportFailed = "打开串口失败！",
            MessageOpenSerialportSuccess = "打开串口成功！",
            MessagePleaseDisConnect = "请断开连接!",
            MessageReaderDisConnect = "读卡器断开！",
            MessageReaderIpParametersError = "读卡器IP参数错误！",
            MessageModuleFrequencyError= "模块频率错误!",
            MessageFreqErrorQuantity = "频点数量范围为0 - 8!",
            SaveFileDialogTitle = "保存文件",
            OpenFileDialogTitle = "打开文件",
             lab_reConnect = "网络重连次数：",
             MSg_connecting= "正在连接",

            page_login= "连接设备",
            gb_connect_type= "连接类型",
            lab_rs485_port= "端口",
            lab_rs485_baudrate= "波特率",
            lab_TCP_ip= "设备IP",
            lab_TCP_port= "设备端口",
            btn_GetIP= "查找设备IP",
            btn_connect= "连接",
            btn_disConnect ="断开",
            
            page_AIO = "一体机配置",
            page_AIO_1 = "一体机参数配置",
            page_AIO_2 = "一体机管理员操作",

            gp_openDoor = "开锁",
            btn_open= "开锁",
            gp_workMode = "工作模式",
            lab_verifyMode = "工作模式",
            cb_AIO_workMode_reader = "读头模式",
            cb_AIO_workMode_AIO = "一体机模式",
            gb_verifyMode = "验证模式",
            cb_AIO_workMode_key = "密钥验证",
            cb_AIO_workMode_key_and_user = "密钥+用户ID验证",
            cb_AIO_workMode_user = "用户ID验证",
            gp_readArea = "读取区域",
            lab_readArea = "读取区域",
            gp_openDoorTime = "开门时间",
            lab_openDoorTime = "时间",
            gp_bluetoothMode= "蓝牙开关",
            lab_bluetoothMode = "模式",
            cb_bluetoothMode_close = "关",
            cb_bluetoothMode_open= "开",
            gp_queryLog = "查询开门记录",
            lab_query_log_offset = "起始",
            lab_query_log_count = "数量",
            btn_queryLog = "查询开门记录",

            gp_restart = "重启",
            btn_restart = "重启",
            gp_export_log = "导出记录",
            btn_exportLog ="导出开门记录",

            gp_addUser = "添加用户",
            btn_addUser = "添加单个用户",
            gp_delete_user = "删除用户",
            btn_deleteUser = "删除单个用户",
            btn_delete_all ="删除全部用户",
            gp_AIO_import_or_export = "导入/导出用户",
            btn_import_AIO_User = "导入用户",
            btn_export_AIO_user = "导出用户",
            gp_queryUsers = "查询用户",
            lab_query_user_offset = "起始",
            lab_query_user_count ="数量",
            btn_queryUser = "查询用户",
            gp_query_user_count = "用户总量",
            btn_get_all_num ="查询用户总量",
            gp_query_record_count = "查询开门记录总数",
            btn_query_record_count= "查询开门记录总数",
            gp_clear_record= "清除开门记录",
            btn_clear_record= "清除开门记录",

           

            MESSAGE_AIO_Importing = "正在导入...",
            MESSAGE_AIO_Exporting="正在导出...",
            menu_upgrade_new= "升级读卡器（OTA）",
            MESSAGE_AIO_Success= "操作成功",
            MESSAGE_AIO_Fail= "操作失败",
            MESSAGE_AIO_OpenDoorTime_Error= "请输入10进制数，范围：0-255",
            MESSAGE_AIO_openDoor= "请输入10进制数",
            MESSAGE_AIO_Uint32_Error= "请输入0-4294967295之间的数字",
            MESSAGE_AIO_Uint16_Error= "请输入0-65535之间的数字",
            MESSAGE_AIO_User_Exist= "用户已存在",
            MESSAGE_AIO_Wait ="操作完成前，请勿其他操作",
            MESSAGE_Need_ReConnect = "改变，需要重新连接",
            MESSAGE_AIO_Restart= "重启后，需要重新连接",
            MESSAGE_wait="操作进行中，请稍等...",

            gb_ChangeInfo = "修改用户名和密码",
            lab_newAccount= "新用户名",
            lab_newPwd= "新密码",
            btn_changeKey = "修改",
            gp_account_pwd = "用户名和密码",
            lab_account = "用户名",
            lab_pwd = "密码",
            MESSAGE_Not_Empty = "不能为空",
            MESSAGE_ID_Fail = "身份验证失败，请检查用户名或密码",
            MESSAGE_Format_err = "格式错误",

            rb_WG = "韦根",
            rb_Dec = "10进制",
            rb_Hex = "16进制",

            gp_userKey="用户发卡密钥",
            lab_key_query= "发卡密钥",
            lab_key_modify= "发卡密钥",
            btn_cardKey_read = "读取",
            btn_cardKey_change ="修改",

            gb_AIO_VerifyParam= "用户验证选项",
            lab_AIO_Length= "长度",

            gb_Net="网络参数",
            lab_sys_netmode = "设备模式",
            lab_sys_localip = "本地ip",
            lab_sys_subMask = "子网掩码",
            lab_sys_gateWay = "网关",
            lab_sys_localport = "本地端口",
            lab_sys_serverip = "服务ip",
            lab_sys_serverport = "服务端口",

            cb_item_sys_NetMode_Off = "不启用",
            cb_item_sys_NetMode_Server = "服务端",
            cb_item_sys_NetMode_Client = "客户端",

            tab_RW= "读写标签",
            lab_Tag_Pwd= "标签访问密码",

            btn_Write_Epc = "写",

            btn_Read_Epc= "读",

            lab_RW_USER_Offset= "偏移",

            lab_RW_USER_Length= "长度",

            btn_Cancel= "取消",

            ResetAccountPwd = "重置用户名和密码"
        };

        /// <summary>
        /// Static field initializers, including mJsonFilePath and both built-in tables, run before
        /// this body. That ordering is what lets GetLanguage write either table when a file is
        /// absent.
        /// </summary>
        static MulitLanguages()
        {
            // Any exception from reading or writing the files is caught here, so type
            // initialization itself does not fail. An exception escaping a static constructor
            // would surface as TypeInitializationException on every later access to the class.
            try
            {
                // The setting file is read first. This call also creates the Language folder if it
                // is absent, and GetLanguage depends on that folder when it writes a generated
                // language file.
                LanguageSetting setting = GetLanguageSettings();
                // The match is exact and case-sensitive. "en" and "cn" select their files; any
                // other value, for example "EN" or "fr", falls to default and loads the English
                // file.
                switch (setting.languageSetting)
                {
                    case "en":
                        GetLanguage("LanguageEN.json");
                        break;
                    case "cn":
                        GetLanguage("LanguageCN.json");
                        break;
                    // An unrecognized code loads LanguageEN.json and not a file named after the
                    // code, so no extra file is generated for it.
                    default:
                        GetLanguage("LanguageEN.json");
                        break;
                }
                // This runs only after GetLanguage returns, so a failed load never records the
                // code. It stores the raw code: after the default branch, the field holds the
                // unrecognized value while the strings are English.
                mCurrentLanguageSetting = setting.languageSetting;
            }
            catch (Exception ex)
            {
                // The failure is logged through LogcatService and start-up continues. Strings
                // assigned before the failure keep their new values, and the rest stay null.
                LogcatService.WriteLogcat(ex);
                // null replaces the "en" default so that GetCurrentLanguageSetting callers can
                // tell that loading failed.
                mCurrentLanguageSetting = null;
            }
        }

        /// <summary>
        /// Loads one language file from the Language folder into the public fields, generating it
        /// from a built-in table first if it is absent. jsonName is a bare file name appended to
        /// mJsonFilePath. Fields are assigned one by one in place. A missing key makes the JObject
        /// indexer return null, and the ToString call then throws NullReferenceException, leaving
        /// earlier fields updated and later ones unchanged. The method is public and can be called
        /// again, but code that read a field earlier keeps the old string.
        /// </summary>
        public static void GetLanguage(string jsonName)
        {
            try
            {
                // This method writes a file only when it is absent, so hand edits to an existing
                // language file survive every run.
                if (!JsonUtils.IsExists(mJsonFilePath + jsonName))
                {
                    // The table is chosen by exact file name: "LanguageCN.json" gets the Chinese
                    // table. Every other name, including "LanguageEN.json", gets the English one.
                    switch (jsonName)
                    {
                        case "LanguageEN.json":
                            JsonUtils.WriteJsonFile(JsonUtils.DomainToJson(LanguageEn), mJsonFilePath + jsonName);
                            break;
                        case "LanguageCN.json":
                            JsonUtils.WriteJsonFile(JsonUtils.DomainToJson(LanguageCn), mJsonFilePath + jsonName);
                            break;
                        // Any other name still produces a file under that name, filled with
                        // English text.
                        default:
                            JsonUtils.WriteJsonFile(JsonUtils.DomainToJson(LanguageEn), mJsonFilePath + jsonName);
                            break;
                    }
                }

                // The file is decoded with Encoding.Default, so its bytes must be in that encoding
                // for non-ASCII text such as the Chinese table to read back as written. Both
                // readers are disposed when the block ends, which releases the file.
                using (StreamReader sr = new StreamReader(mJsonFilePath + jsonName, Encoding.Default))
                using (JsonTextReader jr = new JsonTextReader(sr))
                {
                    // 一次性读取json数据文件的所有内容
                    JObject jobjAll = (JObject)JToken.ReadFrom(jr);

                    // Each line indexes the root object by key and calls ToString. For a string
                    // value, that yields the text itself without JSON quotes. For example, the
                    // generated English file gives DEMO_NAME the value "UHF Demo".
                    DEMO_NAME = jobjAll["DemoName"].ToString();
                    BUTTON_CONNECT = jobjAll["ButtonConnect"].ToString();
                    BUTTON_DISCONNECT = jobjAll["ButtonDisConnect"].ToString();
                    BUTTON_READ_CONFIGURAION = jobjAll["ButtonReadConfiguraion"].ToString();
                    BUTTON_SAVE_CHANGES = jobjAll["ButtonSaveChanges"].ToString();
                    BUTTON_READ_TAG = jobjAll["ButtonReadTag"].ToString();
                    BUTTON_FACTORY_DEFAULT = jobjAll["ButtonFactoryDefault"].ToString();
                    BUTTON_IMPORT_SETTINGS = jobjAll["ButtonImportSettings"].ToString();
                    BUTTON_EXPORT_SETTINGS = jobjAll["ButtonExportSettings"].ToString();
                    BUTTON_OPEN_FILE = jobjAll["ButtonOpenFile"].ToString();
                    BUTTON_START = jobjAll["ButtonStart"].ToString();
                    BUTTON_STOP = jobjAll["ButtonStop"].ToString();
                    BUTTON_OPEN_SERIALPORT = jobjAll["ButtonOpenSerialport"].ToString();
                    BUTTON_CLOSE_SERIALPORT = jobjAll["ButtonCloseSerialport"].ToString();
                    // The first seven GROUP_ keys use the "Gruop" spelling, matching the Languages
                    // members that produce them.
                    GROUP_CONNECTION = jobjAll["GruopConnection"].ToString();
                    GROUP_WORK_MODE = jobjAll["GruopWorkMode"].ToString();
                    GROUP_RF_SETTING = jobjAll["GruopRFSetting"].ToString();
                    GROUP_READER_INDICATOR = jobjAll["GruopReaderIndicator"].ToString();
                    GROUP_WIEGAND_OUTPUT_SETTING = jobjAll["GruopWiegandOutputSettings"].ToString();
                    GROUP_OUTPUT_TIME = jobjAll["GruopOutputTime"].ToString();
                    GROUP_WIEGAND_FORMAT = jobjAll["GruopWiegandFormat"].ToString();
                    GROUP_TAG_READING_INTERVAL = jobjAll["GruopTagReadingInterval"].ToString();
                    GROUP_BAUDRATE_SETTINGS = jobjAll["GroupBaudrateSettings"].ToString();
                    GROUP_DEVICE_ADDRESS = jobjAll["GroupDeviceAddress"].ToString();
                    GROUP_RS485_WORK_MODE = jobjAll["GroupRS485WorkMode"].ToString();
                    // GROUP_RS485_OUTPUT_SETTINGS reads "GroupRS48OutputSettings", which lacks the
                    // final 5 of RS485.
                    GROUP_RS485_OUTPUT_SETTINGS = jobjAll["GroupRS48OutputSettings"].ToString();
                    GROUP_LED_SETTINGS = jobjAll["GroupLEDSettings"].ToString();
                    GROUP_SYSTEM_SETTINGS = jobjAll["GroupSystemSettings"].ToString();
                    GROUP_TRANMISSION_MODE_SWITCH = jobjAll["GroupTranmissionModeSwitch"].ToString();
                    GROUP_FIRM_DATA = jobjAll["GroupFirmData"].ToString();
                    GROUP_CAPTURE_DATA = jobjAll["GroupCaptureData"].ToString();
                    // The key "GroupOutputMode" feeds GROUP_READER_OUTPUT_MODE.
                    GROUP_READER_OUTPUT_MODE = jobjAll["GroupOutputMode"].ToString();
                    GROUP_DATA_LOGCAT = jobjAll["GroupDataLogcat"].ToString();
                    // The server field takes the server key and the client field the client key,
                    // even though they are read here in the reverse of their declaration order.
                    GROUP_TCP_SERVER_PARAMETERS = jobjAll["GroupTcpServerParameters"].ToString();
                    GROUP_TCP_CLIENT_PARAMETERS = jobjAll["GroupTcpClientParameters"].ToString();
                    GROUP_TCP_OUTPUT_SETTINGS = jobjAll["GroupTcpOutputSettings"].ToString();
                    LABEL_READ_TIME = jobjAll["LabelReadTime"].ToString();
                    LABEL_POWER = jobjAll["LabelPower"].ToString();
                    LABEL_FREQ = jobjAll["LabelFreq"].ToString();
                    LABEL_TO = jobjAll["LabelTo"].ToString();
                    LABEL_OUTPUT_TIME = jobjAll["LabelOutputTime"].ToString();
                    LABEL_READING_INTERVAL_TIME = jobjAll["LabelReadingIntervalTime"].ToString();
                    LABEL_START_BYTES = jobjAll["LabelStartBytes"].ToString();
                    LABEL_DEMO_VERSION = jobjAll["LabelDemoVersion"].ToString();
                    LABEL_FIRMWARE_VERSION = jobjAll["LabelFirmwareVersion"].ToString();
                    LABEL_BAUDRATE = jobjAll["LabelBaudrate"].ToString();
                    LABEL_ADDRESS = jobjAll["LabelAddress"].ToString();
                    LABEL_OUTPUT_LENGTH = jobjAll["LabelOutputLength"].ToString();
                    LABEL_STANDY_STATUS = jobjAll["LabelStandyStatus"].ToString();
                    // The key "LabelReadCardStatus" feeds LABEL_READER_CARD_SATUS.
                    LABEL_READER_CARD_SATUS = jobjAll["LabelReadCardStatus"].ToString();
                    LABEL_RS485_START_BYTE = jobjAll["LabelRS485StartByte"].ToString();
                    // LABEL_FILE_SIZE and LABEL_FILE_PATH are read in the reverse of their
                    // declaration order. The order has no effect unless a key fails.
                    LABEL_FILE_SIZE = jobjAll["LabelFileSize"].ToString();
                    LABEL_FILE_PATH = jobjAll["LabelFilePath"].ToString();
                    LABEL_WG_MODE = jobjAll["LabelWgMode"].ToString();
                    LABEL_PORT_NAME = jobjAll["LabelPortName"].ToString();
                    // These three fields have no underscores but read the underscore-free Label
                    // keys of the same words.
                    LABELREADERTYPE = jobjAll["LabelReaderType"].ToString();
                    LABELENCRYPTEDREADER = jobjAll["LabelEncryptedReader"].ToString();
                    LABELUNENCRYPTEDREADER = jobjAll["LabelUnEncryptedReader"].ToString();
                    LABEL_IP_ADDRESS = jobjAll["LabelIpAddress"].ToString();
                    LABEL_IP_PORT = jobjAll["LabelIpPort"].ToString();
                    // The key "LabelInventoriedQuality" feeds LABEL_INVENTORIED_QUALITY.
                    LABEL_INVENTORIED_QUALITY = jobjAll["LabelInventoriedQuality"].ToString();
                    LABEL_SPEED = jobjAll["LabelSpeed"].ToString();
                    LABEL_COMMAND_DURATION = jobjAll["LabelCommandDuration"].ToString();
                    LABEL_TOTAL_TAG_COMMUNICATION = jobjAll["LabelTotalTagCommunication"].ToString();
                    LABEL_TOTAL_INVENTORY_DURATION = jobjAll["LabelTotalInventoryDuration"].ToString();
                    LABEL_REFRESH = jobjAll["LabelRefresh"].ToString();
                    RBUTTON_READ_ALWAYS = jobjAll["RButtonReadAlways"].ToString();
                    RBUTTON_BY_TRIGGER = jobjAll["RButtonByTrigger"].ToString();
                    CBUTTON_BUZZER = jobjAll["CButtonBuzzer"].ToString();
                    RBUTTON_FORWARD_OUTPUT = jobjAll["RButtonForwardOutput"].ToString();
                    RBUTTON_INVERTED_OUTPUT = jobjAll["RButtonInvertedOutput"].ToString();
                    RBUTTON_RS485_FORWARD_OUTPUT = jobjAll["RButtonRS485ForwardOutput"].ToString();
                    RBUTTON_RS485_INVERTED_OUTPUT = jobjAll["RButtonRS485InvertedOutput"].ToString();
                    RBUTTON_POLLING_MODE = jobjAll["RButtonPollingMode"].ToString();
                    RBUTTON_AUTO_WORK = jobjAll["RButtonAutoWork"].ToString();
                    // These two keys start with "Rbutton" in lower case. An exact-case lookup for
                    // "RButtonOrdinaryMode" would not find them.
                    RBUTTON_ORDINARY_MODE = jobjAll["RbuttonOrdinaryMode"].ToString();
                    RBUTTON_TRANSMISSION_MODE = jobjAll["RbuttonTransmissionMode"].ToString();
                    RBUTTON_UPGRADE = jobjAll["RButtonUpgrade"].ToString();
                    RBUTTON_WG_MODE = jobjAll["RButtonWgMode"].ToString();
                    RBUTTON_RS485_MODE = jobjAll["RButtonRS485Mode"].ToString();
                    RBUTTON_TCP_MODE = jobjAll["RButtonTcpMode"].ToString();
                    RBUTTON_CARD_READER_MODE = jobjAll["RButtonCardReaderMode"].ToString();
                    RBUTTON_READER_MODE = jobjAll["RButtonReaderMode"].ToString();
                    CBUTTON_LED_SWITCH = jobjAll["CButtonLEDSwitch"].ToString();
                    LIST_NO = jobjAll["ListNo"].ToString();
                    LIST_CARD_NUMBER = jobjAll["ListCardNumber"].ToString();
                    // The key "ListSuccessTimes" feeds LIST_SUCCESS_TIME.
                    LIST_SUCCESS_TIME = jobjAll["ListSuccessTimes"].ToString();
                    LIST_EPC_LENGTH = jobjAll["ListEpcLength"].ToString();
                    LIST_EPC_DATA = jobjAll["ListEpcData"].ToString();
                    // The key "ListAntID" feeds LIST_ANDID.
                    LIST_ANDID = jobjAll["ListAntID"].ToString();
                    LIST_READ_COUNT = jobjAll["ListReadCount"].ToString();
                    LIST_FREQUENCY = jobjAll["ListFrequency"].ToString();
                    // The key "RMenuConfigue" feeds RMENU_CONFIGURE.
                    RMENU_CONFIGURE = jobjAll["RMenuConfigue"].ToString();
                    RMENU_DELETE_RECORD = jobjAll["RMenuDeleteRecord"].ToString();
                    RMENU_LANGUAGE = jobjAll["RMenuLanguage"].ToString();
                    RMENU_HELP = jobjAll["RMenuHelp"].ToString();
                    RMENU_ABOUT = jobjAll["RMenuAbout"].ToString();
                    RMENU_SERIALPORT_ASSISTANT = jobjAll["RMenuSerialportAssistant"].ToString();
                    RMENU_TCP_ASSISTANT = jobjAll["RMenuTcpAssistant"].ToString();
                    // The key "LanguageTile" feeds LANGUAGE_TITLE.
                    LANGUAGE_TITLE = jobjAll["LanguageTile"].ToString();
                    LANGUAGE_LABEL = jobjAll["LanguageLabel"].ToString();
                    LANGUAGE_OTHER = jobjAll["LanguageOther"].ToString();

                    // Tab texts are read after the language texts. A key failing above leaves
                    // these three unassigned.
                    TAB_PAGE_WG_SETTINGS = jobjAll["TabPageWgSettings"].ToString();
                    TAB_PAGE_RS485_SETTINGS = jobjAll["TabPageRS485Settings"].ToString();
                    TAB_PAGE_SYSTEM_SETTINGS = jobjAll["TabPageSystemSettings"].ToString();


                    // The LED colour fields read "LedType..." keys, including the spellings
                    // "LedTypeRad" and "LedTypeTrunOff".
                    LED_COLOR_RED = jobjAll["LedTypeRad"].ToString();
                    LED_COLOR_GREEN = jobjAll["LedTypeGreen"].ToString();
                    LED_COLOR_BLUE = jobjAll["LedTypeBlue"].ToString();
                    LED_COLOR_YELLOW = jobjAll["LedTypeYellow"].ToString();
                    LED_COLOR_CYAN = jobjAll["LedTypeCyan"].ToString();
                    LED_COLOR_PURPLE = jobjAll["LedTypePurple"].ToString();
                    LED_COLOR_WHITE = jobjAll["LedTypeWhite"].ToString();
                    LED_COLOR_TRUNOFF = jobjAll["LedTypeTrunOff"].ToString();
                    // The key "MessageSave" feeds MESSAGE_SAVED, and "MessageDisconnect" two lines
                    // below feeds MESSAGE_DISCONNECTED.
                    MESSAGE_SAVED = jobjAll["MessageSave"].ToString();
                    MESSAGE_SUCCESS = jobjAll["MessageSuccess"].ToString();
                    MESSAGE_CONNECT_FAIL = jobjAll["MessageConnectFail"].ToString();
                    MESSAGE_DISCONNECTED = jobjAll["MessageDisconnect"].ToString();
                    MESSAGE_CONNECT_SUCCESFUL = jobjAll["MessageConnectSuccess"].ToString();
                    MESSAGE_FREQ_ERROR = jobjAll["MessageFreqError"].ToString();
                    MESSAGE_READ_TIME_PARAMETER_ERROR = jobjAll["MessageReadTimeParameterError"].ToString();
                    MESSAGE_OUTPUT_TIME_PARAMETER_ERROR = jobjAll["MessageOutputTimeParameterError"].ToString();
                    // The key "MessageDeleteRecord" feeds MESSAGE_DELETE.
                    MESSAGE_DELETE = jobjAll["MessageDeleteRecord"].ToString();
                    MESSAGE_SAVE_FAILED = jobjAll["MessageSaveFailed"].ToString();
                    // The key "MessageSetReadCardDelayTimeFailed" feeds
                    // MESSAGE_READCARD_DELAYTIME_ERROR.
                    MESSAGE_READCARD_DELAYTIME_ERROR = jobjAll["MessageSetReadCardDelayTimeFailed"].ToString();
                    MESSAGE_CONFIGURATION_ERROR = jobjAll["MessageConfigurationError"].ToString();
                    MESSAGE_READ_TAG_ERROR = jobjAll["MessageReadTagError"].ToString();
                    MESSAGE_READ_CONFIGURATION_OK = jobjAll["MessageReadConfigurationOK"].ToString();
                    MESSAGE_UNKNOW_LANGUAGE_NOSET = jobjAll["MessageUnknowLanguageNoSet"].ToString();
                    // The key "MessageChageLanguageTips" feeds MESSAGE_CHANGE_LANGUAGE_TIPS.
                    MESSAGE_CHANGE_LANGUAGE_TIPS = jobjAll["MessageChageLanguageTips"].ToString();
                    MESSAGE_DEVICE_NO_CONNECTED = jobjAll["MessageDeviceNoConnected"].ToString();
                    MESSAGE_NOT_FOUND_DEVICE = jobjAll["MessageNotFoundDevice"].ToString();
                    MESSAGE_FACTORY_DEFAULT_SUCCESS = jobjAll["MessageFactoryDefaultSuccess"].ToString();
                    MESSAGE_FACTORY_DEFAULT_FAILED = jobjAll["MessageFactoryDefaultFailed"].ToString();
                    MESSAGE_FILE_NOT_FOUND = jobjAll["MessageFileNotFound"].ToString();
                    MESSAGE_RS485_ADDRESS_ERROR = jobjAll["MessageRS485AddressError"].ToString();
                    MESSAGE_IMPORT_SETTING_PARAMETERS_ERROR = jobjAll["MessageImportSettingParametersError"].ToString();
                    // The key "MessageModuleTypeError" feeds MESSAGE_IMPORT_MODULE_TYPE_ERROR.
                    MESSAGE_IMPORT_MODULE_TYPE_ERROR = jobjAll["MessageModuleTypeError"].ToString();
                    MESSAGE_EXPORT_SETTING_FAILED = jobjAll["MessageExportSettingFailed"].ToString();
                    MESSAGE_EXPORT_SETTING_SUCCESS = jobjAll["MessageExportSettingSuccess"].ToString();
                    MESSAGE_IMPORT_SETTING_FAILED = jobjAll["MessageImportSettingFailed"].ToString();
                    MESSAGE_IMPORT_SETTING_SUCCESSFUL = jobjAll["MessageImportSettingSuccess"].ToString();
                    MESSAGE_OPEN_FILE_FAILED = jobjAll["MessageOpenFileFailed"].ToString();
                    MESSAGE_UPGRADE_FAILED = jobjAll["MessageUpgradeFailed"].ToString();
                    MESSAGE_UPGRADE_COMPLETE = jobjAll["MessageUpgradeComplete"].ToString();
                    MESSAGE_OPEN_SERIALPORT_SUCCESS = jobjAll["MessageOpenSerialportSuccess"].ToString();
                    MESSAGE_OPEN_SERIALPORT_FAILED = jobjAll["MessageOpenSerialportFailed"].ToString();
                    // MESSAGE_PLEASE_OPEN_FILE is read after the serial-port messages, although it
                    // is declared before them.
                    MESSAGE_PLEASE_OPEN_FILE = jobjAll["MessagePleaseOpenFile"].ToString();
                    // The key "MessagePleaseDisConnect" feeds MESSAGE_PELASE_DISCONNNECT_DEVICE.
                    MESSAGE_PELASE_DISCONNNECT_DEVICE = jobjAll["MessagePleaseDisConnect"].ToString();
                    MESSAGE_READER_IPPARAMETERS_ERROR= jobjAll["MessageReaderIpParametersError"].ToString();
                    MESSAGE_READER_DISCONNECT= jobjAll["MessageReaderDisConnect"].ToString();
                    MESSAGE_MODULE_FREQUENCY_ERROR= jobjAll["MessageModuleFrequencyError"].ToString();
                    MESSAGE_FREQ_ERROR_QUANTITY= jobjAll["MessageFreqErrorQuantity"].ToString();

                    // The dialog-title fields read the keys ending in "DialogTitle".
                    SAVE_DIALOG_TILE = jobjAll["SaveFileDialogTitle"].ToString();
                    OPEN_DIALOG_TILE = jobjAll["OpenFileDialogTitle"].ToString();


                    // From here on, each key equals the field name. These lines can be checked
                    // member by member against the LanguageEn initializer.
                    lab_reConnect = jobjAll["lab_reConnect"].ToString();
                    MSg_connecting = jobjAll["MSg_connecting"].ToString();

                    // Connection-page texts are read in the same order as they are declared.
                    page_login = jobjAll["page_login"].ToString();
                    gb_connect_type = jobjAll["gb_connect_type"].ToString();
                    lab_rs485_port = jobjAll["lab_rs485_port"].ToString();
                    lab_rs485_baudrate = jobjAll["lab_rs485_baudrate"].ToString();
                    lab_TCP_ip = jobjAll["lab_TCP_ip"].ToString();
                    lab_TCP_port = jobjAll["lab_TCP_port"].ToString();
                    btn_GetIP = jobjAll["btn_GetIP"].ToString();
                    btn_connect = jobjAll["btn_connect"].ToString();
                    btn_disConnect = jobjAll["btn_disConnect"].ToString();

                    // The three page titles come next, followed by the unlock, work-mode,
                    // verify-mode, read-area and open-door-time texts.
                    page_AIO = jobjAll["page_AIO"].ToString();
                    page_AIO_1 = jobjAll["page_AIO_1"].ToString();
                    page_AIO_2 = jobjAll["page_AIO_2"].ToString();

                    gp_openDoor = jobjAll["gp_openDoor"].ToString();
                    btn_open = jobjAll["btn_open"].ToString();
                    gp_workMode = jobjAll["gp_workMode"].ToString();
                    lab_verifyMode = jobjAll["lab_verifyMode"].ToString();
                    cb_AIO_workMode_reader = jobjAll["cb_AIO_workMode_reader"].ToString();
                    cb_AIO_workMode_AIO = jobjAll["cb_AIO_workMode_AIO"].ToString();
                    gb_verifyMode = jobjAll["gb_verifyMode"].ToString();
                    cb_AIO_workMode_key = jobjAll["cb_AIO_workMode_key"].ToString();
                    cb_AIO_workMode_key_and_user = jobjAll["cb_AIO_workMode_key_and_user"].ToString();
                    cb_AIO_workMode_user = jobjAll["cb_AIO_workMode_user"].ToString();
                    gp_readArea = jobjAll["gp_readArea"].ToString();
                    lab_readArea = jobjAll["lab_readArea"].ToString();
                    gp_openDoorTime = jobjAll["gp_openDoorTime"].ToString();
                    lab_openDoorTime = jobjAll["lab_openDoorTime"].ToString();


                    // Bluetooth texts follow the open-door-time label.
                    gp_bluetoothMode = jobjAll["gp_bluetoothMode"].ToString();
                    lab_bluetoothMode = jobjAll["lab_bluetoothMode"].ToString();
                    cb_bluetoothMode_close = jobjAll["cb_bluetoothMode_close"].ToString();
                    cb_bluetoothMode_open = jobjAll["cb_bluetoothMode_open"].ToString();

                    // Record query, restart and export texts are read in declaration order.
                    gp_queryLog = jobjAll["gp_queryLog"].ToString();
                    lab_query_log_offset = jobjAll["lab_query_log_offset"].ToString();
                    lab_query_log_count = jobjAll["lab_query_log_count"].ToString();
                    btn_queryLog = jobjAll["btn_queryLog"].ToString();
                    gp_restart = jobjAll["gp_restart"].ToString();
                    btn_restart = jobjAll["btn_restart"].ToString();
                    gp_export_log = jobjAll["gp_export_log"].ToString();
                    btn_exportLog = jobjAll["btn_exportLog"].ToString();

                    // User management texts, followed directly by the import and export progress
                    // messages.
                    gp_addUser = jobjAll["gp_addUser"].ToString();
                    btn_addUser = jobjAll["btn_addUser"].ToString();
                    gp_delete_user = jobjAll["gp_delete_user"].ToString();
                    btn_deleteUser = jobjAll["btn_deleteUser"].ToString();
                    btn_delete_all = jobjAll["btn_delete_all"].ToString();
                    gp_AIO_import_or_export = jobjAll["gp_AIO_import_or_export"].ToString();
                    btn_import_AIO_User = jobjAll["btn_import_AIO_User"].ToString();
                    btn_export_AIO_user = jobjAll["btn_export_AIO_user"].ToString();
                    gp_queryUsers = jobjAll["gp_queryUsers"].ToString();
                    lab_query_user_offset = jobjAll["lab_query_user_offset"].ToString();
                    lab_query_user_count = jobjAll["lab_query_user_count"].ToString();
                    btn_queryUser = jobjAll["btn_queryUser"].ToString();
                    gp_query_user_count = jobjAll["gp_query_user_count"].ToString();
                    btn_get_all_num = jobjAll["btn_get_all_num"].ToString();
                    // These two progress messages are read here, before the record-count and
                    // clear-record texts. The other MESSAGE_AIO_ keys are read further down.
                    MESSAGE_AIO_Importing = jobjAll["MESSAGE_AIO_Importing"].ToString();
                    MESSAGE_AIO_Exporting = jobjAll["MESSAGE_AIO_Exporting"].ToString();


                    // Clear-record texts are read before the record-count texts, the reverse of
                    // their declaration order.
                    gp_clear_record = jobjAll["gp_clear_record"].ToString();
                    btn_clear_record = jobjAll["btn_clear_record"].ToString();

                    gp_query_record_count = jobjAll["gp_query_record_count"].ToString();
                    btn_query_record_count = jobjAll["btn_query_record_count"].ToString();

                    // The remaining operation result and validation messages, ending with
                    // MESSAGE_wait.
                    MESSAGE_AIO_Success = jobjAll["MESSAGE_AIO_Success"].ToString();

                    MESSAGE_AIO_Fail = jobjAll["MESSAGE_AIO_Fail"].ToString();
                    MESSAGE_AIO_OpenDoorTime_Error = jobjAll["MESSAGE_AIO_OpenDoorTime_Error"].ToString();
                    MESSAGE_AIO_openDoor = jobjAll["MESSAGE_AIO_openDoor"].ToString();
                    MESSAGE_AIO_Uint32_Error = jobjAll["MESSAGE_AIO_Uint32_Error"].ToString();
                    MESSAGE_AIO_Uint16_Error = jobjAll["MESSAGE_AIO_Uint16_Error"].ToString();
                    MESSAGE_AIO_User_Exist = jobjAll["MESSAGE_AIO_User_Exist"].ToString();
                    MESSAGE_AIO_Wait = jobjAll["MESSAGE_AIO_Wait"].ToString();
                    MESSAGE_Need_ReConnect = jobjAll["MESSAGE_Need_ReConnect"].ToString();
                    MESSAGE_AIO_Restart = jobjAll["MESSAGE_AIO_Restart"].ToString();
                    MESSAGE_wait = jobjAll["MESSAGE_wait"].ToString();
                    
                    // Account and password texts.
                    gb_ChangeInfo = jobjAll["gb_ChangeInfo"].ToString();
                    lab_newAccount = jobjAll["lab_newAccount"].ToString();
                    lab_newPwd = jobjAll["lab_newPwd"].ToString();
                    btn_changeKey = jobjAll["btn_changeKey"].ToString();
                    gp_account_pwd = jobjAll["gp_account_pwd"].ToString();
                    lab_account = jobjAll["lab_account"].ToString();
                    lab_pwd = jobjAll["lab_pwd"].ToString();

                    // Validation messages for the account texts.
                    MESSAGE_Not_Empty = jobjAll["MESSAGE_Not_Empty"].ToString();
                    MESSAGE_ID_Fail = jobjAll["MESSAGE_ID_Fail"].ToString();
                    MESSAGE_Format_err = jobjAll["MESSAGE_Format_err"].ToString();

                    // menu_upgrade_new is read here, away from both its declaration and its place
                    // in the tables. Its position only matters when an earlier key fails.
                    menu_upgrade_new = jobjAll["menu_upgrade_new"].ToString();

                    // Output-format choice texts.
                    rb_WG = jobjAll["rb_WG"].ToString();
                    rb_Dec = jobjAll["rb_Dec"].ToString();
                    rb_Hex = jobjAll["rb_Hex"].ToString();

                    // Card-key texts; the read and change buttons follow two lines below.
                    gp_userKey = jobjAll["gp_userKey"].ToString();
                    lab_key_query = jobjAll["lab_key_query"].ToString();
                    lab_key_modify = jobjAll["lab_key_modify"].ToString();

                    btn_cardKey_read= jobjAll["btn_cardKey_read"].ToString();
                    btn_cardKey_change= jobjAll["btn_cardKey_change"].ToString();

                    // Verify-options caption and length label.
                    gb_AIO_VerifyParam = jobjAll["gb_AIO_VerifyParam"].ToString();
                    lab_AIO_Length = jobjAll["lab_AIO_Length"].ToString();

                    // Network option texts, read in declaration order.
                    gb_Net = jobjAll["gb_Net"].ToString();
                    lab_sys_netmode = jobjAll["lab_sys_netmode"].ToString();
                    lab_sys_localip = jobjAll["lab_sys_localip"].ToString();
                    lab_sys_subMask = jobjAll["lab_sys_subMask"].ToString();
                    lab_sys_gateWay = jobjAll["lab_sys_gateWay"].ToString();
                    lab_sys_localport = jobjAll["lab_sys_localport"].ToString();
                    lab_sys_serverip = jobjAll["lab_sys_serverip"].ToString();
                    lab_sys_serverport = jobjAll["lab_sys_serverport"].ToString();

                    // Network-mode item texts.
                    cb_item_sys_NetMode_Off = jobjAll["cb_item_sys_NetMode_Off"].ToString();
                    cb_item_sys_NetMode_Server = jobjAll["cb_item_sys_NetMode_Server"].ToString();
                    cb_item_sys_NetMode_Client = jobjAll["cb_item_sys_NetMode_Client"].ToString();

                    // Read/write tag texts, followed by the cancel button.
                    tab_RW = jobjAll["tab_RW"].ToString();
                    lab_Tag_Pwd = jobjAll["lab_Tag_Pwd"].ToString();

                    btn_Write_Epc = jobjAll["btn_Write_Epc"].ToString();

                    btn_Read_Epc = jobjAll["btn_Read_Epc"].ToString();

                    lab_RW_USER_Offset = jobjAll["lab_RW_USER_Offset"].ToString();

                    lab_RW_USER_Length = jobjAll["lab_RW_USER_Length"].ToString();

                    btn_Cancel = jobjAll["btn_Cancel"].ToString();

                    // This is the final lookup. Reaching it means every field above was assigned
                    // from the file.
                    ResetAccountPwd = jobjAll["ResetAccountPwd"].ToString();
                }


            }
            catch (Exception ex)
            {
                // Errors go back to the caller. The static constructor is the caller that logs
                // them; any other caller has to handle them itself.
                throw ex;
            }
        }

        /// <summary>
        /// 获取语言配置文件,
        /// 如果没有找到文件，则生成默认的配置文件
        /// </summary>
        /// <returns></returns>
        public static LanguageSetting GetLanguageSettings()
        {
            // Returns a LanguageSetting with only languageSetting filled; the remark in the file
            // is not read. A file without a "languageSetting" key throws NullReferenceException
            // from the ToString call below.
            try
            {
                // If the setting file is absent, the folder is created before the default file is
                // written into it. The language files are later written into the same folder.
                if (!JsonUtils.IsExists(mJsonFilePath + "LanguageSetting.json"))
                {
                    // The existence check only skips a call. Directory.CreateDirectory does
                    // nothing when the folder already exists, and it also creates any missing
                    // parent folders.
                    if (!System.IO.Directory.Exists(mJsonFilePath))
                        System.IO.Directory.CreateDirectory(mJsonFilePath);
                    // The generated file selects "en", so a first run with no setting file loads
                    // English.
                    CreateDefaultLanguageSettingJsonFile(mJsonFilePath + "LanguageSetting.json");
                }
                // The file is decoded with Encoding.Default, the same as in GetLanguage.
                using (StreamReader sr = new StreamReader(mJsonFilePath + "LanguageSetting.json", Encoding.Default))
                using (JsonTextReader jr = new JsonTextReader(sr))
                {
                    // 一次性读取json数据文件的所有内容
                    JObject jobjAll = (JObject)JToken.ReadFrom(jr);
                    // The value is converted with ToString, so a non-string JSON value such as a
                    // number comes back as its text. The static constructor then compares it with
                    // "en" and "cn" and, for anything else, loads English.
                    return new LanguageSetting
                    {
                        languageSetting = jobjAll["languageSetting"].ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                // Errors reach the caller. For the static constructor, that means they are logged
                // and the current setting becomes null.
                throw ex;
            }
        }

        /// <summary>
        /// 生成默认的配置文件
        /// </summary>
        /// <param name="path"></param>
        private static void CreateDefaultLanguageSettingJsonFile(string path)
        {
            // The remark records the two accepted codes inside the file for someone editing it by
            // hand. Only languageSetting is read back.
            LanguageSetting languageSetting = new LanguageSetting
            {
                remark = "English = en, Chinese = cn",
                languageSetting = "en",
            };
            // This is private and is called in this class only by GetLanguageSettings, after it
            // found the file absent. In practice it creates the file rather than replacing one.
            JsonUtils.WriteJsonFile(JsonUtils.DomainToJson(languageSetting), path);
        }

        /// <summary>
        /// 写入配置文件
        /// </summary>
        /// <param name="lgset"></param>
        public static void SetLanguage(string lgset)
        {
            // Writes lgset as the new code without validating it and without reloading anything.
            // mCurrentLanguageSetting and the public strings keep their values until the static
            // constructor runs in a new session. An unrecognized code is stored as given, and
            // English is loaded for it on the next start.
            try
            {
                // The folder is created here too, so the write does not depend on the folder
                // created at start-up still existing.
                if (!System.IO.Directory.Exists(mJsonFilePath))
                    System.IO.Directory.CreateDirectory(mJsonFilePath);

                // A new object replaces the whole setting file, so anything else added to it by
                // hand is lost. The remark is rewritten each time.
                LanguageSetting languageSetting = new LanguageSetting
                {
                    remark = "English = en, Chinese = cn",
                    languageSetting = lgset,
                };
                // The setting file is written to the same path that GetLanguageSettings reads, so
                // the next session picks up lgset.
                JsonUtils.WriteJsonFile(JsonUtils.DomainToJson(languageSetting), mJsonFilePath + "LanguageSetting.json");
            }
            catch (Exception ex)
            {
                // Errors from creating the folder or writing the file reach the caller unhandled
                // by this class.
                throw ex;
            }
        }

    }
}

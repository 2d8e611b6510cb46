/*
 * Holds a flat set of auto-implemented string properties, one per piece of interface text, grouped
 * only by name prefixes such as Button, Label, Message and lowercase underscore-style names. No
 * member has an initializer or logic, so every value is null until something assigns it. The class
 * keeps no rules between members. It has no methods and serves purely as a container that is
 * filled and read property by property.
 */
namespace MI610ThirdEdition.Lanuage
{
    /// <summary>
    /// Every property is public get and set with no validation, so any string, including an empty
    /// one or null, is accepted and returned unchanged.
    /// </summary>
    class Languages
    {
        /// <summary>
        /// DemoName stands alone ahead of the grouped members, and like every other member it is
        /// null until assigned.
        /// </summary>
        public string DemoName { get; set; }

        /// <summary>
        /// The Button members run from ButtonConnect to ButtonCloseSerialport; paired names such as
        /// Connect/DisConnect, Start/Stop and OpenSerialport/CloseSerialport are separate
        /// properties, so each side must be assigned on its own.
        /// </summary>
        public string ButtonConnect { get; set; }
        public string ButtonDisConnect { get; set; }
        public string ButtonReadConfiguraion { get; set; }
        public string ButtonSaveChanges { get; set; }
        public string ButtonReadTag { get; set; }
        public string ButtonFactoryDefault { get; set; }
        public string ButtonImportSettings { get; set; }
        public string ButtonExportSettings { get; set; }
        public string ButtonOpenFile { get; set; }
        public string ButtonStart { get; set; }
        public string ButtonStop { get; set; }
        public string ButtonOpenSerialport { get; set; }
        public string ButtonCloseSerialport { get; set; }

        /// <summary>
        /// The first eight members in this run are spelled with the Gruop prefix and the rest with
        /// Group; the spelling is part of each identifier, so code must use it exactly as written.
        /// </summary>
        public string GruopConnection { get; set; }
        public string GruopWorkMode { get; set; }
        public string GruopRFSetting { get; set; }
        public string GruopReaderIndicator { get; set; }
        public string GruopWiegandOutputSettings { get; set; }
        public string GruopOutputTime { get; set; }
        public string GruopWiegandFormat { get; set; }
        public string GruopTagReadingInterval { get; set; }
        public string GroupBaudrateSettings { get; set; }
        public string GroupDeviceAddress { get; set; }
        public string GroupRS485WorkMode { get; set; }
        public string GroupRS48OutputSettings { get; set; }
        public string GroupLEDSettings { get; set; }
        public string GroupSystemSettings { get; set; }
        public string GroupTranmissionModeSwitch { get; set; }
        public string GroupFirmData { get; set; }
        public string GroupCaptureData { get; set; }
        public string GroupOutputMode { get; set; }
        public string GroupDataLogcat { get; set; }
        public string GroupTcpServerParameters { get; set; }
        public string GroupTcpClientParameters { get; set; }
        public string GroupTcpOutputSettings { get; set; }




        /// <summary>
        /// Label members continue through LabelRefresh; none depends on another, so each can be set
        /// or left null independently.
        /// </summary>
        public string LabelReadTime { get; set; }
        public string LabelPower { get; set; }
        public string LabelFreq { get; set; }
        public string LabelTo { get; set; }
        public string LabelOutputTime { get; set; }
        public string LabelReadingIntervalTime { get; set; }
        public string LabelStartBytes { get; set; }
        public string LabelDemoVersion { get; set; }
        public string LabelFirmwareVersion { get; set; }
        public string LabelBaudrate { get; set; }
        public string LabelAddress { get; set; }
        public string LabelOutputLength { get; set; }
        public string LabelStandyStatus { get; set; }
        public string LabelReadCardStatus { get; set; }
        public string LabelRS485StartByte { get; set; }
        public string LabelFilePath { get; set; }
        public string LabelFileSize { get; set; }
        public string LabelWgMode { get; set; }
        public string LabelPortName { get; set; }
        public string LabelReaderType { get; set; }
        /// <summary>
        /// LabelEncryptedReader and LabelUnEncryptedReader are independent strings; nothing here
        /// ties one to the other or requires both to be set.
        /// </summary>
        public string LabelEncryptedReader { get; set; }
        public string LabelUnEncryptedReader { get; set; }
        public string LabelIpAddress { get; set; }
        public string LabelIpPort { get; set; }
        public string LabelInventoriedQuality { get; set; }
        public string LabelSpeed { get; set; }
        public string LabelCommandDuration { get; set; }
        public string LabelTotalTagCommunication { get; set; }
        public string LabelTotalInventoryDuration { get; set; }
        public string LabelRefresh { get; set; }

        /// <summary>
        /// The RButton names come in pairs such as ReadAlways/ByTrigger and
        /// ForwardOutput/InvertedOutput, but the class does not link partners, so one may be set
        /// while the other stays null.
        /// </summary>
        public string RButtonReadAlways { get; set; }
        public string RButtonByTrigger { get; set; }
        public string RButtonForwardOutput { get; set; }
        public string RButtonInvertedOutput { get; set; }
        public string RButtonRS485ForwardOutput { get; set; }
        public string RButtonRS485InvertedOutput { get; set; }
        public string RButtonPollingMode { get; set; }
        public string RButtonAutoWork { get; set; }
        /// <summary>
        /// RbuttonOrdinaryMode and RbuttonTransmissionMode use a lowercase b, so they are
        /// identifiers distinct from the RButton members around them.
        /// </summary>
        public string RbuttonOrdinaryMode { get; set; }
        public string RbuttonTransmissionMode { get; set; }
        public string RButtonUpgrade { get; set; }
        public string RButtonWgMode { get; set; }
        public string RButtonRS485Mode { get; set; }
        public string RButtonTcpMode { get; set; }
        public string RButtonCardReaderMode { get; set; }
        public string RButtonReaderMode { get; set; }

        /// <summary>
        /// TabPage, CButton and List members follow; the List members, ListNo through
        /// ListFrequency, are eight separate strings.
        /// </summary>
        public string TabPageWgSettings { get; set; }
        public string TabPageRS485Settings { get; set; }
        public string TabPageSystemSettings { get; set; }
        public string CButtonBuzzer { get; set; }
        public string CButtonLEDSwitch { get; set; }
        public string ListNo { get; set; }
        public string ListCardNumber { get; set; }
        public string ListSuccessTimes { get; set; }
        public string ListEpcLength { get; set; }
        public string ListEpcData { get; set; }
        public string ListAntID { get; set; }
        public string ListReadCount { get; set; }
        public string ListFrequency { get; set; }

        /// <summary>
        /// The RMenu members are split: six are here and RMenuTcpAssistant sits further down among
        /// the Language members, so a search by prefix must cover both places.
        /// </summary>
        public string RMenuConfigue { get; set; }
        public string RMenuDeleteRecord { get; set; }
        public string RMenuLanguage { get; set; }
        public string RMenuHelp { get; set; }
        public string RMenuAbout { get; set; }
        public string RMenuSerialportAssistant { get; set; }




        /// <summary>
        /// LanguageTile, LanguageLabel and LanguageOther are ordinary strings like the rest;
        /// nothing in this class links them to the separate LanguageSetting type.
        /// </summary>
        public string LanguageTile { get; set; }
        public string LanguageLabel { get; set; }
        public string LanguageOther { get; set; }
        public string RMenuTcpAssistant { get; set; }
        /// <summary>
        /// The LedType strings number eight, LedTypeRad through LedTypeTrunOff; their order here
        /// sets no index or value, so any mapping to a list position has to be made by the code
        /// that reads them.
        /// </summary>
        public string LedTypeRad { get; set; }
        public string LedTypeGreen { get; set; }
        public string LedTypeBlue { get; set; }
        public string LedTypeYellow { get; set; }
        public string LedTypeCyan { get; set; }
        public string LedTypePurple { get; set; }
        public string LedTypeWhite { get; set; }
        public string LedTypeTrunOff { get; set; }

        /// <summary>
        /// Message members run to MessageFreqErrorQuantity; each is a complete string with no
        /// formatting applied here, so any value inserted into the text has to be added by whatever
        /// reads it.
        /// </summary>
        public string MessageSave { get; set; }
        public string MessageSuccess { get; set; }
        public string MessageConnectFail { get; set; }
        public string MessageDisconnect { get; set; }
        public string MessageConnectSuccess { get; set; }
        public string MessageFreqError { get; set; }
        public string MessageReadTimeParameterError { get; set; }
        public string MessageOutputTimeParameterError { get; set; }
        public string MessageDeleteRecord { get; set; }
        public string MessageSaveFailed { get; set; }
        public string MessageSetReadCardDelayTimeFailed { get; set; }
        public string MessageConfigurationError { get; set; }
        public string MessageReadTagError { get; set; }
        public string MessageReadConfigurationOK { get; set; }
        public string MessageUnknowLanguageNoSet { get; set; }
        public string MessageChageLanguageTips { get; set; }
        public string MessageDeviceNoConnected { get; set; }
        public string MessageNotFoundDevice { get; set; }
        public string MessageFactoryDefaultSuccess { get; set; }
        public string MessageFactoryDefaultFailed { get; set; }
        public string MessageFileNotFound { get; set; }
        public string MessageRS485AddressError { get; set; }
        public string MessageImportSettingParametersError { get; set; }
        public string MessageModuleTypeError { get; set; }
        public string MessageExportSettingFailed { get; set; }
        public string MessageExportSettingSuccess { get; set; }
        public string MessageImportSettingFailed { get; set; }
        public string MessageImportSettingSuccess { get; set; }
        public string MessageOpenFileFailed { get; set; }
        public string MessageUpgradeFailed { get; set; }
        public string MessageUpgradeComplete { get; set; }
        public string MessagePleaseOpenFile { get; set; }
        public string MessageOpenSerialportSuccess { get; set; }
        public string MessageOpenSerialportFailed { get; set; }
        public string MessagePleaseDisConnect { get; set; }
        public string MessageReaderIpParametersError { get; set; }
        public string MessageReaderDisConnect { get; set; }
        public string MessageModuleFrequencyError { get; set; }
        public string MessageFreqErrorQuantity { get; set; }
        /// <summary>
        /// SaveFileDialogTitle and OpenFileDialogTitle close the PascalCase members; from here on
        /// names mix lowercase prefixes and underscores.
        /// </summary>
        public string SaveFileDialogTitle { get; set; }
        public string OpenFileDialogTitle { get; set; }

        /// <summary>
        /// From lab_reConnect onward the names use prefixes such as lab, btn, gp, gb, cb, rb and
        /// page with underscores, and their spelling and case are kept exactly as written because
        /// they are the identifiers.
        /// </summary>
        public string lab_reConnect { get; set; }
        public string MSg_connecting { get; set; }
        public string page_login { get; set; }
        public string gb_connect_type { get; set; }
        public string lab_rs485_port { get; set; }
        public string lab_rs485_baudrate { get; set; }
        public string lab_TCP_ip { get; set; }
        public string lab_TCP_port { get; set; }
        public string btn_GetIP { get; set; }
        public string btn_connect { get; set; }
        public string btn_disConnect { get; set; }
        public string page_AIO { get; set; }
        public string page_AIO_1 { get; set; }
        public string page_AIO_2 { get; set; }
        public string gp_openDoor { get; set; }
        public string btn_open { get; set; }
        public string gp_workMode { get; set; }
        public string lab_verifyMode { get; set; }
        /// <summary>
        /// cb_AIO_workMode_reader and cb_AIO_workMode_AIO come before gb_verifyMode, while the
        /// three cb_AIO_workMode_key and _user members follow it, so members sharing a prefix are
        /// not always adjacent.
        /// </summary>
        public string cb_AIO_workMode_reader { get; set; }
        public string cb_AIO_workMode_AIO { get; set; }
        public string gb_verifyMode { get; set; }
        public string cb_AIO_workMode_key { get; set; }
        public string cb_AIO_workMode_key_and_user { get; set; }
        public string cb_AIO_workMode_user { get; set; }
        public string gp_readArea { get; set; }
        public string lab_readArea { get; set; }
        public string gp_openDoorTime { get; set; }
        public string lab_openDoorTime { get; set; }
        public string gp_bluetoothMode { get; set; }
        public string lab_bluetoothMode { get; set; }
        public string cb_bluetoothMode_close { get; set; }
        public string cb_bluetoothMode_open { get; set; }
        public string gp_queryLog { get; set; }
        public string lab_query_log_offset { get; set; }
        public string lab_query_log_count { get; set; }
        public string btn_queryLog { get; set; }
        public string gp_restart { get; set; }
        public string btn_restart { get; set; }
        public string gp_export_log { get; set; }
        public string btn_exportLog { get; set; }
        public string gp_addUser { get; set; }
        public string btn_addUser { get; set; }
        public string gp_delete_user { get; set; }
        public string btn_deleteUser { get; set; }
        public string btn_delete_all { get; set; }
        public string gp_AIO_import_or_export { get; set; }
        public string btn_import_AIO_User { get; set; }
        public string btn_export_AIO_user { get; set; }
        public string gp_queryUsers { get; set; }
        public string lab_query_user_offset { get; set; }
        public string lab_query_user_count { get; set; }
        public string btn_queryUser { get; set; }
        public string gp_query_user_count { get; set; }
        public string btn_get_all_num { get; set; }
        public string gp_query_record_count { get; set; }
        public string btn_query_record_count { get; set; }
        public string gp_clear_record { get; set; }
        public string btn_clear_record { get; set; }
        public string tab_RW { get; set; }
        public string lab_Tag_Pwd { get; set; }
        public string btn_Write_Epc { get; set; }
        public string btn_Read_Epc { get; set; }
        public string lab_RW_USER_Offset { get; set; }
        public string lab_RW_USER_Length { get; set; }
        /// <summary>
        /// The MESSAGE_ members are scattered: menu_upgrade_new sits among them and more MESSAGE_
        /// members follow at MESSAGE_Not_Empty, so they are not one contiguous block.
        /// </summary>
        public string MESSAGE_AIO_Importing { get; set; }
        public string MESSAGE_AIO_Exporting { get; set; }
        public string menu_upgrade_new { get; set; }
        public string MESSAGE_AIO_Success { get; set; }
        public string MESSAGE_AIO_Fail { get; set; }
        public string MESSAGE_AIO_OpenDoorTime_Error { get; set; }
        public string MESSAGE_AIO_openDoor { get; set; }
        /// <summary>
        /// MESSAGE_AIO_Uint32_Error and MESSAGE_AIO_Uint16_Error are both plain strings; this class
        /// stores and enforces no numeric range.
        /// </summary>
        public string MESSAGE_AIO_Uint32_Error { get; set; }
        public string MESSAGE_AIO_Uint16_Error { get; set; }
        public string MESSAGE_AIO_User_Exist { get; set; }
        public string MESSAGE_AIO_Wait { get; set; }
        public string MESSAGE_Need_ReConnect { get; set; }
        public string MESSAGE_AIO_Restart { get; set; }
        /// <summary>
        /// MESSAGE_wait is a separate member from MESSAGE_AIO_Wait, and MSg_connecting differs in
        /// case from both; each must be assigned on its own.
        /// </summary>
        public string MESSAGE_wait { get; set; }
        public string gb_ChangeInfo { get; set; }
        public string lab_newAccount { get; set; }
        public string lab_newPwd { get; set; }
        public string btn_changeKey { get; set; }
        public string gp_account_pwd { get; set; }
        public string lab_account { get; set; }
        public string lab_pwd { get; set; }
        public string MESSAGE_Not_Empty { get; set; }
        public string MESSAGE_ID_Fail { get; set; }
        public string MESSAGE_Format_err { get; set; }
        /// <summary>
        /// rb_WG, rb_Dec and rb_Hex are three independent strings; nothing here makes them
        /// exclusive or picks a default.
        /// </summary>
        public string rb_WG { get; set; }
        public string rb_Dec { get; set; }
        public string rb_Hex { get; set; }
        public string gp_userKey { get; set; }
        public string lab_key_query { get; set; }
        public string lab_key_modify { get; set; }
        public string btn_cardKey_read { get; set; }
        public string btn_cardKey_change { get; set; }
        public string gb_AIO_VerifyParam { get; set; }
        public string lab_AIO_Length { get; set; }

        /// <summary>
        /// The gb_Net and lab_sys members hold text only; this class stores no address, mask or
        /// port values and checks nothing.
        /// </summary>
        public string gb_Net { get; set; }
        public string lab_sys_netmode { get; set; }
        public string lab_sys_localip { get; set; }
        public string lab_sys_subMask { get; set; }
        public string lab_sys_gateWay { get; set; }
        public string lab_sys_localport { get; set; }
        public string lab_sys_serverip { get; set; }
        public string lab_sys_serverport { get; set; }
        /// <summary>
        /// The Off, Server and Client NetMode strings are separate properties; their order here
        /// assigns no numeric value.
        /// </summary>
        public string cb_item_sys_NetMode_Off { get; set; }
        public string cb_item_sys_NetMode_Server { get; set; }
        public string cb_item_sys_NetMode_Client { get; set; }
        /// <summary>
        /// btn_Cancel and ResetAccountPwd end the class; adding a new text means adding another
        /// auto-property here, which starts as null until assigned.
        /// </summary>
        public string btn_Cancel { get; set; }
        public string ResetAccountPwd { get; set; }
    }
}

/*
 * Sets up the main window of a reader configuration tool. The constructor builds the designer
 * controls, then fills the login, all-in-one, system and tag read/write pages with default choices
 * and captions from MulitLanguages. It also loads two lookup tables that map frequency strings to
 * small integer codes. A System.Timers.Timer, disabled at start, acts as a one-shot ten-second
 * limit: when it fires it stops itself, restores its interval, clears mIsFinding under mLockObject
 * and logs a stop message. The private fields hold connection and operation flags, 16-byte key and
 * account buffers, and configuration beans shared across the form's members.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using CCWin.SkinControl;
using Newtonsoft.Json;
using NPOI.XSSF.UserModel;
using MI610ThirdEdition.Bean;
using MI610ThirdEdition.Constant;
using MI610ThirdEdition.Helper;

namespace MI610ThirdEdition
{
    public partial class Form1 : Form
    {
        private bool mIsClosing;

        /// <summary>
        /// Guards mIsFinding, which timer_Elapsed clears from a thread-pool thread; other reads and
        /// writes of that flag stay consistent with that write only if they take this same lock.
        /// </summary>
        private readonly object mLockObject = new object();

        private bool mIsConnecting;

        private bool mIsSaveing;

        private byte mFrequencyType;

        private byte mReadType;

        private byte mSaveType;

        private bool mIsReadding;

        private string mCurrentLanguageSetting;

        //密钥
        private byte[] mKey = new byte[16];
        
        /// <summary>
        /// Elapsed on a System.Timers.Timer is raised on a thread-pool thread, not the UI thread,
        /// which is why timer_Elapsed changes shared state inside a lock.
        /// </summary>
        private System.Timers.Timer timer = new System.Timers.Timer(10000);//实例化Timer类，设置间隔时间为10000毫秒（10秒）
        private bool mIsConnected;

        private bool mIsReadTid;

        private bool mIsReaderMode;

        /// <summary>
        /// Starts at 0xFF, the largest byte value, until something assigns it.
        /// </summary>
        private byte mAddr = 0xFF;

        /// <summary>
        /// Public, so code outside the form can read or set it; it starts at -1.
        /// </summary>
        public int ConnectType = -1;

        private bool mIsVerifyID;
        private bool mIsImportUser;
        private bool mIsExportUser;
        private bool mIsExportRecord;

        /// <summary>
        /// Two separate bean instances keep the values that were read apart from the values being
        /// saved, so editing one leaves the other unchanged.
        /// </summary>
        private UHFConfigerBean mReadUHFConfigerBean = new UHFConfigerBean();

        private UHFConfigerBean mSaveConfigerBean = new UHFConfigerBean();

        /// <summary>
        /// Keyed by string, so one key holds at most one EpcBean: Dictionary.Add throws
        /// ArgumentException on a repeated key, while the indexer replaces the existing entry.
        /// </summary>
        private Dictionary<string, EpcBean> mEpcList = new Dictionary<string, EpcBean>();

        /// <summary>
        /// Both tables are filled once in the constructor and hold only the keys listed there;
        /// looking up any other string with the indexer throws KeyNotFoundException, whereas
        /// TryGetValue returns false.
        /// </summary>
        private Dictionary<string, int> mM610FreqToLdrFreq = new Dictionary<string, int>();
        private Dictionary<string, int> mLdrFreqToM610Freq = new Dictionary<string, int>();

        //账户密码
        private byte[] mAccount = new byte[16];

        /// <summary>
        /// Same 16-byte size as mAccount and mKey; all three start as all-zero arrays.
        /// </summary>
        private byte[] mPwd = new byte[16];

        /// <summary>
        /// Cleared by timer_Elapsed inside mLockObject once the ten-second limit passes.
        /// </summary>
        private bool mIsFinding;


        /// <summary>
        /// Both paths start as empty strings rather than null, so string operations on them don't
        /// throw before a path is chosen.
        /// </summary>
        private string mPath = "";
        private string mPath_save = "";

        Dictionary<string, string> mFoundIpPorts = new Dictionary<string, string>();

        /// <summary>
        /// These controls are first used by the Init methods, which the constructor calls only
        /// after InitializeComponent; touching them earlier would hit null references.
        /// </summary>
        private DoubleBufferListView mListView;
        private SkinButton mBtnConnect;
        private SkinGroupBox mGroupReaderConnection;
        private SkinButton mBtnDisConnect;
        private SkinGroupBox mGroupOutputTime;
        private Label mLabOutputTime;
        private Label label2;
        private SkinGroupBox mGroupWorkMode;
        private RadioButton mRBtnReadByTrigger;
        private RadioButton mRBtnReadAlways;
        private Label label4;
        private Label mLabReadTime;
        private Label label5;
        private SkinGroupBox mGroupRFSetting;
        private Label mLabTo;
        private Label mLabFreq;
        private Label mLabPower;
        private ComboBox mComPower;
        private Label label9;
        private ComboBox mComEndFreq;
        private ComboBox mComStartFreq;
        private SkinGroupBox mGroupReaderIndicator;
        private SkinGroupBox mGroupWiegandOutputSettings;
        private SkinGroupBox mGroupTagReadinfInterval;
        private SkinGroupBox mGroupWiegandFormat;
        private CheckBox mCBtnBuzzer;
        private Label mLabTagReadingInterval;
        private Label label11;
        private Label mLabStartBytes;
        private RadioButton mRBtnForwradOutput;
        private RadioButton mRBtnInvertedOutput;
        private ComboBox mComStartBytes;
        private SkinButton mBtnReadConfiger;
        private SkinButton mBtnSave;
        private SkinButton mBtnReadTag;
        private SkinButton mBtnFactoryDefault;
        private ColumnHeader mListNo;
        private ColumnHeader mListCardNumber;
        private ColumnHeader mListSuccessTime;
        private ColumnHeader mListEpcLength;
        private Label mLabDemoverion;
        private Label mLabDemoVersion;
        private Label mLabFirmwareVersion;
        private Label mLabFirVersion;
        private Label mLabStatus;
        private TextBox mTextReadTime;
        private TextBox mTextReadInterValTime;
        private TextBox mTextOputTime;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem mRBtnSetConfigure;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem mRBtnDeleteRecord;
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem mRBtnChangeLanguage;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mRBtnHelp;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mRBtnAbout;
        private Label label6;
        private TabControl mTab;
        private TabPage mTabWiegandSettings;
        private TabPage mTabRS485Settings;
        private Panel panel1;
        private TabPage mTabSystemSettings;
        private SkinGroupBox mGroupBaudrateSettings;
        private ComboBox mComBaudrate;
        private Label mLabBaudrate;
        private SkinGroupBox mGroupDeviceAddress;
        private TextBox mTextAddress;
        private Label mLabAddress;
        private SkinGroupBox mGroupRS485WorkMode;
        private RadioButton mRBtnAutoWork;
        private RadioButton mRBtnPollingMode;
        private SkinGroupBox mGroupRS48OutputSettings;
        private ComboBox mComRS485OutputLength;
        private Label mLabRS485OutputLength;
        private RadioButton mRBtnRS485ForwardOutput;
        private RadioButton mRBtnRS485InvertedOutput;
        private Label label8;
        private SkinGroupBox mGroupLEDSettings;
        private ComboBox mComLEDReadCardStatus;
        private Label mLabReadCardStatus;
        private ComboBox mComLEDStandbySataus;
        private Label mLabStandyStatus;
        private SkinGroupBox mGroupSystemSettings;
        private SkinButton mBtnExportSettings;
        private SkinButton mBtnImportSettings;
        private ComboBox mComWgMode;
        private Label mLabWgMode;
        private ComboBox mComRS485StartByte;
        private Label mLabRS485StartByte;
        private CheckBox mCBtnLedSwitch;
        private ColumnHeader mListEpcData;
        private SkinGroupBox mGroupTranmissionModeSwitch;
        private RadioButton mRBtnOrdinaryMode;
        private RadioButton mRBtnTransmissionMode;
        private ToolStripMenuItem mRBtnUpgrade;
        private ToolStripSeparator toolStripSeparator1;
        private ContextMenuStrip mRightMenuSerialAssistant;
        private ToolStripMenuItem mRBtnSerialportAssistant;
        private SkinGroupBox mGroupReaderOutputMode;
        private RadioButton mRBtnWgMode;
        private RadioButton mRBtnRs485Mode;
        private RadioButton mRBtnTcpMode;
        private Label mLabIsEncryptedReader;
        private Label mLabReaderType;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mRBtnTcpAssistant;
        private TabPage page_login;
        private TabPage page_AIO;
        private SkinGroupBox gb_rs485;
        private ComboBox cb_rs485_baudrate;
        private ComboBox cb_rs485_port;
        private Label lab_rs485_baudrate;
        private Label lab_rs485_port;
        private SkinButton btn_disConnect;
        private SkinButton btn_connect;
        private SkinGroupBox gb_usb;
        private Label lab_USB;
        private TextBox txt_usb;
        private SkinGroupBox gb_TCP;
        private Label lab_TCP_port;
        private Label lab_TCP_ip;
        private TextBox txt_TCP_port;
        private ComboBox cb_TCP_ip;
        private ComboBox cb_AIO_readArea;
        private Label lab_readArea;
        private ComboBox cb_AIO_workMode;
        private Label lab_verifyMode;
        private SkinButton btn_deleteUser;
        private SkinButton btn_addUser;
        private TextBox txt_deleteUser;
        private TextBox txt_addUser;
        private SkinButton btn_delete_all;
        private SkinButton btn_get_all_num;
        private TextBox txt_all_num;
        private SkinButton btn_import_AIO_User;
        private SkinButton btn_export_AIO_user;
        private SkinButton btn_queryLog;
        private SkinButton btn_open;
        private TextBox txt_openDoor;
        private TextBox txt_time;
        private SkinButton btn_queryUser;
        private TextBox txt_count_queryUser;
        private TextBox txt_offset_queryUser;
        private TextBox txt_OpenDoorLog;
        private TextBox txt_count_OpenDoorLog;
        private TextBox txt_offset_OpenDoorLog;
        private SkinButton btn_restart;
        private ComboBox cb_bluetoothMode;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem menu_upgrade_new;
        private TabControl tb_AIO;
        private TabPage page_AIO_1;
        private TabPage page_AIO_2;
        private Label lab_bluetoothMode;
        private Label lab_openDoorTime;
        private SkinGroupBox gp_bluetoothMode;
        private SkinGroupBox gp_openDoorTime;
        private SkinGroupBox gp_readArea;
        private SkinGroupBox gp_workMode;
        private SkinGroupBox gp_restart;
        private SkinGroupBox gp_openDoor;
        private SkinGroupBox gp_addUser;
        private SkinGroupBox gp_AIO_import_or_export;
        private SkinGroupBox gp_delete_user;
        private SkinGroupBox gp_queryUsers;
        private TextBox txt_queryUser;
        private SkinGroupBox gp_query_user_count;
        private SkinGroupBox gp_queryLog;
        private Label lab_query_user_offset;
        private Label lab_query_log_count;
        private Label lab_query_log_offset;
        private Label lab_query_user_count;
        private SkinGroupBox gp_export_log;
        private SkinButton btn_exportLog;
        private SkinGroupBox gp_clear_record;
        private SkinButton btn_clear_record;
        private SkinGroupBox gp_query_record_count;
        private TextBox txt_query_record_count;
        private SkinButton btn_query_record_count;
        private RadioButton rb_WG;
        private RadioButton rb_485;
        private RadioButton rb_Dec;
        private RadioButton rb_Hex;
        private SkinGroupBox gp_WG_485;
        private SkinGroupBox gp_10_16;
        private SkinButton btn_GetIP;
        private SkinGroupBox gb_verifyMode;
        private ComboBox cb_auth;
        private Label lab_auth;
        private ComboBox cb_connect_type;
        private Label lab_connect_type;
        private SkinGroupBox gp_account_pwd;
        private Label lab_account;
        private TextBox txt_pwd;
        private Label lab_pwd;
        private TextBox txt_account;
        private SkinGroupBox gb_ChangeInfo;
        private Label lab_newAccount;
        private SkinButton btn_changeKey;
        private TextBox txt_newAccount;
        private TextBox txt_newPwd;
        private Label lab_newPwd;
        private SkinGroupBox gp_userKey;
        private TextBox txt_cardKey_new;
        private Label lab_key_modify;
        private SkinButton btn_cardKey_change;
        private TextBox txt_cardKey;
        private Label lab_key_query;
        private SkinButton btn_cardKey_read;
        private SkinGroupBox gb_AIO_VerifyParam;
        private ComboBox cb_AIO_StartByte;
        private Label lab_AIO_StartByte;
        private RadioButton rb_AIO_F;
        private RadioButton rb_AIO_I;
        private ComboBox cb_AIO_Length;
        private Label lab_AIO_Length;
        private Panel panel2;
        private SkinGroupBox gb_Net;
        private TextBox txt_sys_port;
        private Label lab_sys_port;
        private TextBox txt_sys_gateWay;
        private Label lab_sys_gateWay;
        private TextBox txt_sys_subMask;
        private Label lab_sys_subMask;
        private TextBox txt_sys_ip;
        private Label lab_sys_ip;
        private TextBox txt_sys_ServerPort;
        private Label lab_sys_ServerPort;
        private TextBox txt_sys_ServerIp;
        private Label lab_sys_ServerIp;
        private ComboBox cb_sys_NetMode;
        private Label lab_sys_NetMode;
        private Panel pal_sys_NetServer;
        private Panel pal_sys_NetLocal;
        private TabPage tab_RW;
        private SkinGroupBox gb_RW_Epc;
        private SkinButton btn_Write_Epc;
        private TextBox txt_Write_Epc;
        private SkinButton btn_Read_Epc;
        private SkinGroupBox gb_RW_User;
        private SkinButton btn_Read_User;
        private SkinButton btn_Write_User;
        private TextBox txt_Write_User;
        private Label lab_RW_USER_Offset;
        private SkinGroupBox skinGroupBox1;
        private TextBox txt_Read_Tid;
        private SkinButton btn_Read_Tid;
        private TextBox txt_Read_User;
        private TextBox txt_Read_Epc;
        private Label lab_RW_USER_Length;
        private SkinGroupBox skinGroupBox2;
        private TextBox txt_Tag_Pwd;
        private Label lab_Tag_Pwd;
        private ComboBox cb_RW_USER_Len;
        private ComboBox cb_RW_USER_Offset;
        private PictureBox pictureBox1;
        private ContextMenuStrip cms_resetAccountPwd;
        private ToolStripMenuItem menu_resetAccountPwd;

        /// <summary>
        /// Order matters here: the controls must exist before the first tab is selected, the timer
        /// handler is attached and the Init methods fill the combo boxes.
        /// </summary>
        public Form1()
        {
            // Turns off the WinForms check that raises InvalidOperationException when a control is
            // accessed from a thread other than the one that created it, such as the timer's
            // thread-pool thread reaching WriteLogcat.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
            //默认选中第一个选项
            mTab.SelectedIndex = 0;
            //加载Timer事件
            timer.Enabled = false;
            // Attached once; because Enabled was just set to false, the handler cannot run until
            // the timer is started.
            timer.Elapsed += new System.Timers.ElapsedEventHandler(timer_Elapsed);
            InitUI();
            // Each Init method sets SelectedIndex right after adding items, so every index it uses
            // must fall within the items it just added.
            InitUI_Login();
            Init_AIO();
            Init_Sys();
            Init_RW();
            //操作页面中的频率配置的对应
            this.mM610FreqToLdrFreq.Add("865100", 0);
            // Keys are six-digit strings mapped to codes 0 through 6 in order, for example
            // "867100" gives 4. Add throws on a repeated key, so these lines run only once per
            // form.
            this.mM610FreqToLdrFreq.Add("865500", 1);
            this.mM610FreqToLdrFreq.Add("865900", 2);
            this.mM610FreqToLdrFreq.Add("866700", 3);
            this.mM610FreqToLdrFreq.Add("867100", 4);
            this.mM610FreqToLdrFreq.Add("867500", 5);
            this.mM610FreqToLdrFreq.Add("867900", 6);
            //更具打开文件夹的频率配置的对应

            this.mLdrFreqToM610Freq.Add("865000", 0);
            // Codes here run 0, 1, 2, 4, 5, 6, 7 for the seven keys, so "866500" gives 4 and no
            // key gives 3. The table shares only "865500" and "867500" with mM610FreqToLdrFreq.
            this.mLdrFreqToM610Freq.Add("865500", 1);
            this.mLdrFreqToM610Freq.Add("866000", 2);
            this.mLdrFreqToM610Freq.Add("866500", 4);
            this.mLdrFreqToM610Freq.Add("867000", 5);
            this.mLdrFreqToM610Freq.Add("867500", 6);
            this.mLdrFreqToM610Freq.Add("868000", 7);

        }

        /// <summary>
        /// 定时器超时之后的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            //先暂停Timer
            timer.Stop();
            //在进程中重置Timer状态
            //这里为10s
            timer.Interval = 10000;
            // Timer events can overlap or race with UI code, so the flag is changed only while
            // holding mLockObject.
            lock (mLockObject)
            {
                mIsFinding = false;
            }

            // Logged after the lock is released, so the UI call does not run while other threads
            // wait on mLockObject.
            WriteLogcat(1, MulitLanguages.BUTTON_STOP);
        }
        /// <summary>
        /// Fills the login page: the connection type, RS485 baud rate and port, and a default TCP
        /// address and port.
        /// </summary>
        private void InitUI_Login()
        {
            // Index 0 selects "USB" as the first connection type.
            cb_connect_type.Items.AddRange(new object[] { "USB", "RS485", "TCP/IP" });
            cb_connect_type.SelectedIndex = 0;
            //设置页面设置波特率选项
            string[] BaudRate = new string[] { "9600", "19200", "38400", "57600", "115200" };
            cb_rs485_baudrate.Items.AddRange(BaudRate);
            // Index 4 of the five rates selects "115200".
            cb_rs485_baudrate.SelectedIndex = 4;
            //设置页面设置端口选项
            string[] ports = SerialProtFindHelper.GetSerialPort();//调用"SerialProtFindHelper"的方法GetSerialPort(),将特定串口名称赋给编辑文本框
            // GetSerialPort may give null or an empty array, so both cases are checked before
            // AddRange.
            if (ports != null && ports.Length > 0)//如果特定串口名称不为空
            {
                cb_rs485_port.Items.AddRange(ports);//显示所有已连接的串口名称
            }
            else
            {
                // A placeholder keeps the list non-empty; otherwise the SelectedIndex = 0 below
                // would throw ArgumentOutOfRangeException on an empty ComboBox.
                cb_rs485_port.Items.Add("Not found");
            }
            cb_rs485_port.SelectedIndex = 0;

            cb_TCP_ip.Items.Add("192.168.1.200");
            cb_TCP_ip.SelectedIndex = 0;
            // Held as text; nothing here checks that it parses as a port number.
            txt_TCP_port.Text = "27001";

            // The TCP, USB and RS485 group boxes get one shared location, so they occupy the same
            // area of the page.
            gb_TCP.Location = new Point(494, 145);
            gb_usb.Location = new Point(494, 145);
            gb_rs485.Location = new Point(494, 145);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init_AIO()
        {
            // Captions come from MulitLanguages properties at the moment this runs; a later change
            // of language does not update these controls unless they are assigned again.
            rb_AIO_F.Text = MulitLanguages.RBUTTON_FORWARD_OUTPUT;
            rb_AIO_I.Text = MulitLanguages.RBUTTON_INVERTED_OUTPUT;
            lab_AIO_StartByte.Text = MulitLanguages.LABEL_RS485_START_BYTE;
            lab_AIO_Length.Text = MulitLanguages.lab_AIO_Length;
            gb_AIO_VerifyParam.Text = MulitLanguages.gb_AIO_VerifyParam;

            cb_bluetoothMode.Items.AddRange(new object[] { MulitLanguages.cb_bluetoothMode_close, MulitLanguages.cb_bluetoothMode_open});
            // Index 1 selects the second item, cb_bluetoothMode_open.
            cb_bluetoothMode.SelectedIndex = 1;

            // Adds the start bytes "0" through "9", ten items, so index 9 is the last one.
            for (int i = 0; i <= 9; i++)
            {
                this.cb_AIO_StartByte.Items.Add(i.ToString());
            }
            cb_AIO_StartByte.SelectedIndex = 9;
            // Selecting start byte 9 above fills cb_AIO_Length through
            // cb_AIO_StartByte_SelectedIndexChanged with the lengths 1 to 3, so index 2 selects 3.
            cb_AIO_Length.SelectedIndex = 2;

        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init_Sys()
        {
            // Sets network captions, then fills the work mode, read area and network mode lists,
            // each starting at its first item.
            gb_Net.Text = MulitLanguages.gb_Net;
            lab_sys_NetMode.Text = MulitLanguages.lab_sys_netmode;
            lab_sys_ip.Text = MulitLanguages.lab_sys_localip;
            lab_sys_port.Text = MulitLanguages.lab_sys_localport;
            lab_sys_subMask.Text = MulitLanguages.lab_sys_subMask;
            lab_sys_gateWay.Text = MulitLanguages.lab_sys_gateWay;
            lab_sys_ServerIp.Text = MulitLanguages.lab_sys_serverip;
            lab_sys_ServerPort.Text = MulitLanguages.lab_sys_serverport;
            // Two modes, the reader item at index 0 and the AIO item at index 1.
            cb_AIO_workMode.Items.AddRange(new object[] { MulitLanguages.cb_AIO_workMode_reader, MulitLanguages.cb_AIO_workMode_AIO});
            cb_AIO_workMode.SelectedIndex = 0;
            // The three read areas are fixed strings, not localized captions.
            cb_AIO_readArea.Items.AddRange(new object[] { "EPC","TID","USER"});
            cb_AIO_readArea.SelectedIndex = 0;
            // Index 0 selects cb_item_sys_NetMode_Off, ahead of Server and Client.
            cb_sys_NetMode.Items.AddRange(new object[] { MulitLanguages.cb_item_sys_NetMode_Off,MulitLanguages.cb_item_sys_NetMode_Server, MulitLanguages.cb_item_sys_NetMode_Client});
            cb_sys_NetMode.SelectedIndex = 0;
        }
        /// <summary>
        /// Fills the USER-area offset and length lists, then sets the captions on the tag
        /// read/write page.
        /// </summary>
        private void Init_RW()
        {
            // Only even values from 0 to 128 pass the check. That gives 65 offsets (0, 2, ...,
            // 128) and 64 lengths (2, 4, ..., 128), because a length of 0 is left out.
            for(int i = 0; i <= 128; i++)
                if(i%2 == 0)
                {
                    this.cb_RW_USER_Offset.Items.Add(i.ToString());
                    if (i > 0)
                    {
                        this.cb_RW_USER_Len.Items.Add(i.ToString());
                    }
                }
            cb_RW_USER_Offset.SelectedIndex = 0;
            // Length index 5 selects "12" (2, 4, 6, 8, 10, 12). Offset index 0 selects "0".
            cb_RW_USER_Len.SelectedIndex = 5;
            tab_RW.Text = MulitLanguages.tab_RW;
            lab_Tag_Pwd.Text = MulitLanguages.lab_Tag_Pwd;
            btn_Write_Epc.Text = MulitLanguages.btn_Write_Epc;
            btn_Read_Epc.Text = MulitLanguages.btn_Read_Epc;
            lab_RW_USER_Offset.Text = MulitLanguages.lab_RW_USER_Offset;
            lab_RW_USER_Length.Text = MulitLanguages.lab_RW_USER_Length;
            // The USER write button and the USER and TID read buttons reuse the btn_Write_Epc and
            // btn_Read_Epc strings, so they show the same captions as the EPC buttons.
            btn_Write_User.Text = MulitLanguages.btn_Write_Epc;
            btn_Read_User.Text = MulitLanguages.btn_Read_Epc;
            btn_Read_Tid.Text = MulitLanguages.btn_Read_Epc;
        }

    }
}

/*
 * Reads open-door records and users from the connected reader in batches, sends an encrypted
 * open-door command, and restarts the device. QueryRecord and QueryUser page through the device
 * with an offset that grows by the count actually returned. They copy each batch into one flat
 * byte array and stop early when a batch comes back short. QueryUser runs on a background thread
 * started by btn_queryUser_offset_Click. Control changes from these loops go through
 * RunOnUiThread, and each loop disables its button while it runs and re-enables it on success or
 * on a device error.
 */
using MI610ThirdEdition.Util;
using MyMessageName;
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using 文件生成工具.Util;
using MI610ThirdEdition.Helper;

namespace MI610ThirdEdition
{
    public partial class Form1 : Form
    {

        private void QueryRecord()
        {
            int iRe = 0;

            RunOnUiThread(() => txt_OpenDoorLog.Text = "");

            ushort ui16Offset = 0;
            try
            {
                // Empty text, non-numeric text or a value above 65535 makes Convert throw, so the
                // query ends with an error box before anything is sent.
                ui16Offset = Convert.ToUInt16(txt_offset_OpenDoorLog.Text.Trim());
            }
            catch (Exception)
            {
                MyMessageBox.ShowError(MulitLanguages.MESSAGE_AIO_Uint16_Error);
                return;
            }

            ushort ui16Count = 0;
            try
            {
                ui16Count = Convert.ToUInt16(txt_count_OpenDoorLog.Text.Trim());
            }
            catch (Exception)
            {
                MyMessageBox.ShowError(MulitLanguages.MESSAGE_AIO_Uint16_Error);
                return;
            }

            // Each record takes 8 bytes, so a count of 100 reserves 800 bytes; a count of 0 gives
            // an empty array, skips the loop and logs success with 0.
            byte[] records = new byte[ui16Count * 8];//速度取决于你每次读取多少条记录，越多越快

            // One batch holds at most 20 records, 160 bytes, which fits in this 255-byte buffer.
            byte[] dataRecord = new byte[255];
            byte ui8RealCount = 0;
            byte ui8Len = 0;

            byte ui8ReadCount = 0;
            ushort ui16Total = 0;//记录数量

            RunOnUiThread(() => btn_queryLog.Enabled = false);
            while (ui16Count - ui16Total > 0)
            {
                // Batches are capped at 20: a count of 45 is read as 20, 20 and 5, at offsets
                // ui16Offset, ui16Offset+20 and ui16Offset+40.
                if (ui16Count - ui16Total >= 20)
                {
                    ui8ReadCount = 20;
                }
                else
                {
                    ui8ReadCount = (byte)(ui16Count - ui16Total);
                }

                // A 20 ms pause comes before every request, the first one included.
                Thread.Sleep(20);
                iRe = ProtocoHelper.UHFGetOpenDoorRecord(mAddr,(ushort)(ui16Offset + ui16Total),ui8ReadCount,ref ui8RealCount,ref dataRecord[0], ref ui8Len);

                if (iRe != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    WriteLogcat(iRe, MulitLanguages.MESSAGE_AIO_Fail);
                    RunOnUiThread(() => btn_queryLog.Enabled = true);
                    return;
                }

                // Only the ui8RealCount records the device returned are copied, placed right after
                // those already gathered.
                Array.Copy(dataRecord, 0, records, ui16Total * 8, ui8RealCount * 8);

                ui16Total += ui8RealCount;
                // Fewer records than asked means the device has no more, so the loop ends and only
                // ui16Total records are printed.
                if (ui8RealCount < ui8ReadCount)
                {
                    break;
                }
            }

            StringBuilder sb = new StringBuilder();
            for (ushort i = 0; i < ui16Total; i++)
            {
                // Each 8-byte record becomes one line of two comma-separated numbers: bytes 0-3
                // read by ByteArrayToUint32_Big and bytes 4-7 read by ByteArrayToUint32_Small.
                sb.Append(Utils.ByteArrayToUint32_Big(records, i * 8) + "," + Utils.ByteArrayToUint32_Small(records, i * 8 + 4) + "\r\n");
            }

            RunOnUiThread(() => txt_OpenDoorLog.Text = sb.ToString());

            WriteLogcat(iRe, MulitLanguages.MESSAGE_AIO_Success + " : " + ui16Total.ToString());

            RunOnUiThread(() => btn_queryLog.Enabled = true);
        }

        private void btn_open_Click(object sender, EventArgs e)
        {
            int iRe;

            string value = txt_openDoor.Text.Trim();

            // The command block is 8 bytes; the number fills bytes 0-3 through
            // Uint32ToByteArray_Big and bytes 4-7 are left as allocated.
            byte[] userInput = new byte[8];
            try
            {
                // An empty, non-numeric or negative value, or one above uint.MaxValue, throws here
                // and is reported with an error box.
                Array.Copy(Utils.Uint32ToByteArray_Big(Convert.ToUInt32(value)), 0, userInput, 0, 4);
            }
            catch (Exception)
            {
                MyMessageBox.ShowError(MulitLanguages.MESSAGE_AIO_openDoor);
                return;
            }

            byte[] output = new byte[8];
            // The block is encrypted with mKey before sending, and only the 8-byte output goes to
            // the reader; each buffer is passed as a reference to its first element.
            ProtocoHelper.Triple3DES(ref mKey[0],ref userInput[0],ref output[0]);

            iRe = ProtocoHelper.UHFOpenDoor(mAddr, ref output[0]);

            if (iRe != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(iRe,MulitLanguages.MESSAGE_AIO_Fail);
                return;
            }

            WriteLogcat(iRe, MulitLanguages.MESSAGE_AIO_Success);
        }

        private void btn_queryUser_offset_Click(object sender, EventArgs e)
        {
            WriteLogcat(0, " ");
            txt_queryUser.Text = "";

            // As a background thread it keeps the form responsive and does not hold the process
            // open when the form exits.
            Thread thread = new Thread(QueryUser);
            thread.IsBackground = true;
            thread.Start();
        }

        private void QueryUser()
        {
            ushort ui16Offset = 0;
            try
            {
                ui16Offset = Convert.ToUInt16(txt_offset_queryUser.Text.Trim());
            }
            catch (Exception)
            {
                MyMessageBox.ShowError(MulitLanguages.MESSAGE_AIO_Uint16_Error);
                return;
            }

            ushort ui16Count = 0;
            try
            {
                ui16Count = Convert.ToUInt16(txt_count_queryUser.Text.Trim());
            }
            catch (Exception)
            {
                MyMessageBox.ShowError(MulitLanguages.MESSAGE_AIO_Uint16_Error);
                return;
            }

            int iRe;
            ushort ui16UserCount = 0;
            iRe = ProtocoHelper.UHFGetAIOUserCount(mAddr,ref ui16UserCount);
            if (iRe != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(iRe, MulitLanguages.MESSAGE_AIO_Fail);
                return;
            }

            // The range is trimmed to the user count the device reports: with 30 users, offset 25
            // and count 10 becomes count 5, and offset 40 becomes count 0.
            if ((ui16Offset + ui16Count) > ui16UserCount)
            {
                ui16Count = ui16UserCount > ui16Offset ? (ushort)(ui16UserCount - ui16Offset) : (ushort)0;
            }

            // Each user takes 4 bytes, so a full batch of 50 users is 200 bytes and fits in the
            // 255-byte dataUsers buffer.
            byte[] users = new byte[ui16Count * 4];//速度取决于你每次读取多少个用户，越多越快

            byte[] dataUsers = new byte[255];
            byte ui8ReadCount = 0;
            byte ui8RealCount = 0;
            ushort ui16Total = 0;
            RunOnUiThread(() => btn_queryUser.Enabled = false);
            while (ui16Count - ui16Total > 0)
            {
                // Batches are capped at 50, so 120 users are read as 50, 50 and 20.
                if (ui16Count - ui16Total >= 50)
                {
                    ui8ReadCount = 50;
                }
                else
                {
                    ui8ReadCount = (byte)(ui16Count - ui16Total);
                }
                Thread.Sleep(10);

                iRe = ProtocoHelper.UHFQueryAIOUser_By_Offset(mAddr,(ushort)(ui16Offset + ui16Total), ui8ReadCount, ref ui8RealCount, ref dataUsers[0]);

                if (iRe != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    WriteLogcat(iRe, MulitLanguages.MESSAGE_AIO_Fail);
                    RunOnUiThread(() => btn_queryUser.Enabled = true);
                    return;
                }

                Array.Copy(dataUsers, 0, users, ui16Total * 4, ui8RealCount * 4);

                ui16Total += ui8RealCount;
                // A short batch means the reader has no more users: stop and show what came.
                if (ui8RealCount < ui8ReadCount)
                {
                    ui16Count = ui16Total;
                }
            }

            StringBuilder sb = new StringBuilder();
            // Each user is printed as its ByteArrayToUint32_Big value followed by '、', with a line
            // break after every fourth user.
            for (ushort i = 0; i < ui16Count; i++)
            {
                sb.Append((Utils.ByteArrayToUint32_Big(users, i * 4)) + "、");

                if ((i + 1) % 4 == 0)
                {
                    sb.Append("\r\n");
                }
            }

            RunOnUiThread(() => txt_queryUser.Text = sb.ToString());

            WriteLogcat(0, MulitLanguages.MESSAGE_AIO_Success + " : " + ui16Count.ToString());
            RunOnUiThread(() => btn_queryUser.Enabled = true);
        }

        private void btn_restart_Click(object sender, EventArgs e)
        {
            int iRe = ProtocoHelper.UHFUpgradeRestart(mAddr);
            if (iRe != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(iRe, MulitLanguages.MESSAGE_AIO_Fail);
                return;
            }
            WriteLogcat(iRe, MulitLanguages.MESSAGE_AIO_Success);
            // The warning box is shown only after the restart command has returned
            // DEVICE_ERROR_OK.
            MyMessageBox.ShowWarning(MulitLanguages.MESSAGE_AIO_Restart);
        }
    }
}

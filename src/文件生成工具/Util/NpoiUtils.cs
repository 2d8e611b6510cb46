/*
 * Turns byte buffers into xlsx sheets and reads one back as numbers. Each writer takes a streaming
 * workbook and its styles from CreateSXSSFWorkbook, puts a styled header in row 0 and fills data
 * from row 1. It then serializes the workbook to memory, overwrites the file at path, and closes
 * the workbook on both success and failure. Layouts differ: one byte per cell as decimal text or
 * two-digit hex, arrays as columns or rows, or 4- and 8-byte groups converted by Utils. AddOne_row
 * appends a row to an existing file, and ReadExcel reads column A back as unsigned 32-bit values
 * keyed by row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NPOI.SS.UserModel;
using NPOI.XSSF.Util;
using NPOI.XSSF.UserModel;
using System.IO;
using NPOI.XSSF.Streaming;
using 文件生成工具.Bean;
using NPOI.HSSF.UserModel;
using MI610ThirdEdition.Util;

namespace 文件生成工具.Util
{
    /// <summary>
    /// Holds no state: each method builds or opens its own workbook, so calls are independent of
    /// one another and may come in any order.
    /// </summary>
    class NpoiUtils
    {
        /// <summary>
        /// 创建sxssfworkbook
        /// </summary>
        /// <returns></returns>
        public static SXSSFWorkbookBean CreateSXSSFWorkbook()
        {
            // Builds a fresh workbook with three styles and two fonts on every call. NPOI styles
            // and fonts belong to the workbook that made them, so the returned styles may only be
            // applied to cells of the returned workbook.
            SXSSFWorkbookBean sxssfBean = new SXSSFWorkbookBean();
            XSSFWorkbook xssf = new XSSFWorkbook();
            // The 10000 is the row access window: only the newest 10000 rows stay in memory, and
            // older ones go to a temporary file, after which they can no longer be read or changed
            // through the sheet.
            SXSSFWorkbook sxssfworkBook = new SXSSFWorkbook(xssf, 10000);
            ICellStyle style = sxssfworkBook.CreateCellStyle();
            ICellStyle dataStyle = sxssfworkBook.CreateCellStyle();
            ICellStyle dataStyle2 = sxssfworkBook.CreateCellStyle();
            // The header style adds centered alignment to the wrapping, no-fill and thin-border
            // settings it shares with both data styles.
            style.Alignment = HorizontalAlignment.Center;//单元格内容位置
            style.WrapText = true;  //自动换行
            style.FillPattern = FillPattern.NoFill;//无背景填充
            style.BorderBottom = BorderStyle.Thin;   //边框
            style.BorderLeft = BorderStyle.Thin;
            style.BorderRight = BorderStyle.Thin;
            style.BorderTop = BorderStyle.Thin;
            style.BottomBorderColor = 22;//边框颜色
            style.LeftBorderColor = 22;
            style.RightBorderColor = 22;
            style.TopBorderColor = 22;

            // Both data styles are set up exactly alike and leave alignment at its default.
            dataStyle.WrapText = true;  //自动换行
            dataStyle.FillPattern = FillPattern.NoFill;//无背景填充
            dataStyle.BorderBottom = BorderStyle.Thin;   //边框
            dataStyle.BorderLeft = BorderStyle.Thin;
            dataStyle.BorderRight = BorderStyle.Thin;
            dataStyle.BorderTop = BorderStyle.Thin;
            dataStyle.BottomBorderColor = 22;//边框颜色
            dataStyle.LeftBorderColor = 22;
            dataStyle.RightBorderColor = 22;
            dataStyle.TopBorderColor = 22;

            dataStyle2.WrapText = true;  //自动换行
            dataStyle2.FillPattern = FillPattern.NoFill;//无背景填充
            dataStyle2.BorderBottom = BorderStyle.Thin;   //边框
            dataStyle2.BorderLeft = BorderStyle.Thin;
            dataStyle2.BorderRight = BorderStyle.Thin;
            dataStyle2.BorderTop = BorderStyle.Thin;
            dataStyle2.BottomBorderColor = 22;//边框颜色
            dataStyle2.LeftBorderColor = 22;
            dataStyle2.RightBorderColor = 22;
            dataStyle2.TopBorderColor = 22;

            // The header gets the 10-point font, and both data styles share the single 9-point
            // font2 object.
            IFont font = sxssfworkBook.CreateFont();
            IFont font2 = sxssfworkBook.CreateFont();
            font.FontHeightInPoints = 10;
            font.FontName = "微软雅黑";
            font2.FontHeightInPoints = 9;
            font2.FontName = "微软雅黑";
            style.SetFont(font);
            dataStyle.SetFont(font2);
            dataStyle2.SetFont(font2);
            // The bean carries the workbook and its three styles back to the caller, which pulls
            // them out with the matching getters.
            sxssfBean.setSxssfworkBook(sxssfworkBook);
            sxssfBean.setStyle(style);
            sxssfBean.setDataStyle(dataStyle);
            sxssfBean.setDataStyle2(dataStyle2);
            return sxssfBean;
        }
        /// <summary>
        /// 生成excel文件
        /// </summary>
        /// <param name="title">列名</param>
        /// <param name="value">数据</param>
        /// <param name="path">excel文件路径</param>
        public static void ExportToExcelFile_col(string title, byte[] value, string path)
        {
            // Writes title in A1 and each byte below it as decimal text, one row per byte; for
            // example {0x0A, 0xFF} gives "10" in A2 and "255" in A3. An empty array leaves only
            // the header, and a null one throws inside the try, so the catch still closes the
            // workbook.
            SXSSFWorkbook sxssfworkBook = null;
            SXSSFWorkbookBean sxssfbean = CreateSXSSFWorkbook();
            sxssfworkBook = sxssfbean.getSxssfworkBook();
            ISheet sheet = null;
            IRow row = null;
            ICellStyle style = sxssfbean.getStyle();
            ICellStyle dataStyle = sxssfbean.getDataStyle();
            sheet = sxssfworkBook.CreateSheet("表1");
            //产生Header列
            row = sheet.CreateRow(0);
            // Runs once: the header has a single column, set 20 characters wide because
            // SetColumnWidth counts in 1/256 of a character.
            for (int col = 0; col < 1; col++)
            {
                ICell cell = row.CreateCell(col);
                cell.SetCellValue(title);
                cell.CellStyle = style;
                sheet.SetColumnWidth(col, 20 * 256);
            }
            int j = 0;
            try
            {

                // Row m holds value[m - 1]; the shift by one keeps row 0 for the header.
                for (int m = 1; m <= value.Length; m++)
                {
                    row = sheet.CreateRow(m);
                    ICell cell = row.CreateCell(0);
                    cell.SetCellValue(value[m - 1].ToString());
                    cell.CellStyle = dataStyle;
                    // j counts rows since the last explicit flush. Every 100000 rows, flushRows
                    // moves all buffered rows to the temporary file, on top of the window flushing
                    // set up in CreateSXSSFWorkbook.
                    j++;
                    if (j >= 100000)
                    {
                        ((SXSSFSheet)sheet).flushRows();
                        j = 0;
                    }
                }

                // Write the output to a file 
                byte[] buffer = null;
                // The whole workbook is serialized to memory before the file is opened, so a
                // failure while serializing leaves any existing file at path untouched. Only a
                // failure in the FileStream stage can leave it truncated.
                using (MemoryStream ms = new MemoryStream())
                {
                    sxssfworkBook.Write(ms);
                    buffer = ms.ToArray();
                }
                // FileMode.Create replaces an existing file or makes a new one; a missing
                // directory makes the constructor throw into the catch.
                using (FileStream fileStream =
                new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    fileStream.Write(buffer, 0, buffer.Length);
                    fileStream.Flush();
                }
                // Close and Dispose run here on success and again in the catch on failure, so the
                // streaming workbook and its temporary data are released on both paths.
                if (sxssfworkBook != null)
                {
                    sxssfworkBook.Close();
                    sxssfworkBook.Dispose();
                }
            }
            catch (Exception ex)
            {
                if (sxssfworkBook != null)
                {
                    sxssfworkBook.Close();
                    sxssfworkBook.Dispose();
                }
                throw ex;
            }
        }
        public static void ExportToExcelFile_col_multi(string[] title, string path, params byte[][] value)
        {
            // Lays out each array as its own column in two-digit hex. A null params array returns
            // without creating a file, while an empty one passes this check and throws at value[0]
            // below.
            if (value == null)
            {
                return;
            }
            SXSSFWorkbook sxssfworkBook = null;
            SXSSFWorkbookBean sxssfbean = CreateSXSSFWorkbook();
            sxssfworkBook = sxssfbean.getSxssfworkBook();
            ISheet sheet = null;
            IRow row = null;
            ICell cell = null;
            ICellStyle style = sxssfbean.getStyle();
            ICellStyle dataStyle = sxssfbean.getDataStyle();
            sheet = sxssfworkBook.CreateSheet("表1");
            //产生Header列
            row = sheet.CreateRow(0);
            // Header cells come from title alone, so title may have more or fewer entries than
            // there are arrays.
            for (int col = 0; col < title.Length; col++)
            {
                cell = row.CreateCell(col);
                cell.SetCellValue(title[col]);
                cell.CellStyle = style;
                sheet.SetColumnWidth(col, 20 * 256);
            }
            int j = 0;
            // width is the column count, one per array, and height is the data row count, taken
            // from the longest array; arrays of lengths 3, 1 and 2 give width 3 and height 3. A
            // null array among them throws here.
            int width = value.Length;
            int height = value[0].Length;
            for (int s = 0; s < value.Length; s++)
            {
                if (height < value[s].Length)
                {
                    height = value[s].Length;
                }
            }
            try
            {

                for (int r = 1; r <= height; r++)
                {
                    row = sheet.CreateRow(r);
                    for (int s = 0; s < width; s++)
                    {
                        cell = row.CreateCell(s);
                        // Cells past the end of a shorter array get a single space so every row
                        // spans all columns. With lengths 3, 1 and 2, column B has data only in
                        // row 1, and column C has a space in row 3.
                        if (r > value[s].Length)
                        {
                            cell.SetCellValue(" ");
                        }
                        else
                        {
                            // Each byte becomes two uppercase hex digits, so 10 becomes "0A" and
                            // 255 becomes "FF"; the ",2" width adds nothing because X2 already
                            // yields two characters.
                            cell.SetCellValue(string.Format("{0,2:X2}", value[s][r - 1]));
                        }
                        cell.CellStyle = dataStyle;
                        sheet.SetColumnWidth(s, 20 * 256);
                    }
                    // Here j counts whole rows, as in ExportToExcelFile_col.
                    j++;
                    if (j >= 100000)
                    {
                        ((SXSSFSheet)sheet).flushRows();
                        j = 0;
                    }
                }

                // Write the output to a file 
                byte[] buffer = null;
                using (MemoryStream ms = new MemoryStream())
                {
                    sxssfworkBook.Write(ms);
                    buffer = ms.ToArray();
                }
                using (FileStream fileStream =
                new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    fileStream.Write(buffer, 0, buffer.Length);
                    fileStream.Flush();
                }
                if (sxssfworkBook != null)
                {
                    sxssfworkBook.Close();
                    sxssfworkBook.Dispose();
                }
            }
            catch (Exception ex)
            {
                if (sxssfworkBook != null)
                {
                    sxssfworkBook.Close();
                    sxssfworkBook.Dispose();
                }
                throw ex;
            }
        }
        public static void ExportToExcelFile_row(string[] title, byte[] value, string path)
        {
            // Writes title across row 0 and the whole array across row 1, one byte per column as
            // decimal text; {1, 200} puts "1" in A2 and "200" in B2.
            SXSSFWorkbook sxssfworkBook = null;
            SXSSFWorkbookBean sxssfbean = CreateSXSSFWorkbook();
            sxssfworkBook = sxssfbean.getSxssfworkBook();
            ISheet sheet = null;
            IRow row = null;
            ICellStyle style = sxssfbean.getStyle();
            ICellStyle dataStyle = sxssfbean.getDataStyle();
            sheet = sxssfworkBook.CreateSheet("表1");
            //产生Header列
            row = sheet.CreateRow(0);
            for (int col = 0; col < title.Length; col++)
            {
                ICell cell = row.CreateCell(col);
                cell.SetCellValue(title[col]);
                cell.CellStyle = style;
                sheet.SetColumnWidth(col, 20 * 256);
            }
            int j = 0;
            try
            {
                // Right after the header, LastRowNum is 0, so the data always lands in row 1.
                int lastRowNum = sheet.LastRowNum;
                row = sheet.CreateRow(lastRowNum + 1);
                for (int m = 0; m < value.Length; m++)
                {
                    // Column indices follow the byte index, so an array longer than the xlsx
                    // column limit makes CreateCell throw, which the catch handles.
                    ICell cell = row.CreateCell(m);
                    cell.SetCellValue(value[m].ToString());
                    cell.CellStyle = dataStyle;
                    sheet.SetColumnWidth(m, 20 * 256);
                    j++;
                    if (j >= 100000)
                    {
                        ((SXSSFSheet)sheet).flushRows();
                        j = 0;
                    }
                }

                // Write the output to a file 
                byte[] buffer = null;
                using (MemoryStream ms = new MemoryStream())
                {
                    sxssfworkBook.Write(ms);
                    buffer = ms.ToArray();
                }
                using (FileStream fileStream =
                new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    fileStream.Write(buffer, 0, buffer.Length);
                    fileStream.Flush();
                }
                if (sxssfworkBook != null)
                {
                    sxssfworkBook.Close();
                    sxssfworkBook.Dispose();
                }
            }
            catch (Exception ex)
            {
                if (sxssfworkBook != null)
                {
                    sxssfworkBook.Close();
                    sxssfworkBook.Dispose();
                }
                throw ex;
            }
        }
        public static void ExportToExcelFile_row_multi(string[] title, string path, params byte[][] value)
        {
            // Transposes ExportToExcelFile_col_multi: each array becomes a data row and each byte
            // a column, in two-digit hex. A null params array returns without writing, and an
            // empty one throws at value[0].
            if (value == null)
            {
                return;
            }
            SXSSFWorkbook sxssfworkBook = null;
            SXSSFWorkbookBean sxssfbean = CreateSXSSFWorkbook();
            sxssfworkBook = sxssfbean.getSxssfworkBook();
            ISheet sheet = null;
            IRow row = null;
            ICell cell = null;
            ICellStyle style = sxssfbean.getStyle();
            ICellStyle dataStyle = sxssfbean.getDataStyle();
            sheet = sxssfworkBook.CreateSheet("表1");
            //产生Header列
            row = sheet.CreateRow(0);
            for (int col = 0; col < title.Length; col++)
            {
                cell = row.CreateCell(col);
                cell.SetCellValue(title[col]);
                cell.CellStyle = style;
                sheet.SetColumnWidth(col, 20 * 256);
            }
            int j = 0;
            // Here width counts data rows, one per array, and height counts columns, the longest
            // array's length.
            int width = value.Length;
            int height = value[0].Length;
            for (int s = 0; s < value.Length; s++)
            {
                if (height < value[s].Length)
                {
                    height = value[s].Length;
                }
            }
            try
            {
                // Row r shows value[r - 1]; arrays of lengths 2 and 4 give rows 1 and 2 with four
                // columns each, with row 1 ending in two spaces.
                for (int r = 1; r <= width; r++)
                {
                    row = sheet.CreateRow(r);
                    for (int s = 0; s < height; s++)
                    {
                        cell = row.CreateCell(s);
                        // This is the test s >= Length written another way; for an empty array it
                        // holds for every s, so that row is all spaces.
                        if (s > value[r - 1].Length - 1)
                        {
                            cell.SetCellValue(" ");
                        }
                        else
                        {
                            cell.SetCellValue(string.Format("{0,2:X2}", value[r - 1][s]));
                        }
                        cell.CellStyle = dataStyle;
                        sheet.SetColumnWidth(s, 20 * 256);
                    }
                    // j counts rows, one per array.
                    j++;
                    if (j >= 100000)
                    {
                        ((SXSSFSheet)sheet).flushRows();
                        j = 0;
                    }
                }

                // Write the output to a file 
                byte[] buffer = null;
                using (MemoryStream ms = new MemoryStream())
                {
                    sxssfworkBook.Write(ms);
                    buffer = ms.ToArray();
                }
                using (FileStream fileStream =
                new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    fileStream.Write(buffer, 0, buffer.Length);
                    fileStream.Flush();
                }
                if (sxssfworkBook != null)
                {
                    sxssfworkBook.Close();
                    sxssfworkBook.Dispose();
                }
            }
            catch (Exception ex)
            {
                if (sxssfworkBook != null)
                {
                    sxssfworkBook.Close();
                    sxssfworkBook.Dispose();
                }
                throw ex;
            }
        }
        /// <summary>
        /// 追加一行数据
        /// </summary>
        /// <param name="value">数据</param>
        /// <param name="path">excel文件路径</param>
        public static void AddOne_row(byte[] value, string path)
        {
            // Appends one row under the last row of the first sheet of an existing xlsx file and
            // saves it in place. A missing file throws from the FileStream before any workbook
            // exists.
            XSSFWorkbook xssf = null;
            // Read through a stream that is closed at once: a workbook opened by its path keeps
            // the file open, and the whole workbook is written back over it below.
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                xssf = new XSSFWorkbook(stream);
            }
            try
            {
                // Only the first sheet is changed; any other sheets are written back as they were
                // read.
                ISheet sheet = xssf.GetSheetAt(0);
                // Requires that the last row and its first cell both exist. Otherwise this throws
                // into the catch, which closes the workbook.
                ICellStyle style1 = sheet.GetRow(sheet.LastRowNum).GetCell(0).CellStyle;
                // After a file written by ExportToExcelFile_row, LastRowNum is 1, so the new row
                // goes to row 2, and each later call adds one more.
                int lastRowNum = sheet.LastRowNum;
                IRow row = sheet.CreateRow(lastRowNum + 1);
                for (int m = 0; m < value.Length; m++)
                {
                    ICell cell = row.CreateCell(m);
                    // Unlike the export methods, bytes go in as numeric cells rather than text,
                    // because a byte converts to the double overload; 200 is stored as the number
                    // 200.
                    cell.SetCellValue(value[m]);
                    // Every new cell takes the style of column A in the old last row, so the
                    // appended row matches the one above it.
                    cell.CellStyle = style1;
                    sheet.SetColumnWidth(m, 20 * 256);
                }

                // Write the output to a file 
                byte[] buffer = null;
                // Written to memory first and then over the file, as in the export methods.
                using (MemoryStream ms = new MemoryStream())
                {
                    xssf.Write(ms);
                    buffer = ms.ToArray();
                }
                using (FileStream fileStream =
                new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    fileStream.Write(buffer, 0, buffer.Length);
                    fileStream.Flush();
                }
                if (xssf != null)
                {
                    xssf.Close();
                }
            }
            catch (Exception ex)
            {
                if (xssf != null)
                {
                    xssf.Close();
                }
                throw ex;
            }
        }
        /// <summary>
        /// 读取excel文件
        /// </summary>
        /// <param name="path">excel文件路径</param>
        /// <returns></returns>
        public static Dictionary<int, UInt32> ReadExcel(string path)
        {
            // Returns null for a null path. Otherwise it maps each row index of the first sheet to
            // the value in column A, for every row after the header whose first cell is not blank.
            if (path == null)
            {
                return null;
            }
            Dictionary<int, UInt32> t_Dictionary = new Dictionary<int, uint>();

            //新建文件流作为参数创建工作簿对象
            using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                // The content decides between xls and xlsx: the writers here write xlsx even
                // into a file named .xls. A file that holds no workbook throws to the caller,
                // which shows why.
                IWorkbook workbook = WorkbookFactory.Create(fileStream);
                // Only the first sheet and only column A are read.
                ISheet sheet = workbook.GetSheetAt(0);

                // LastRowNum is zero-based, hence the + 1 in the loop bound; a sheet holding only
                // the header gives an empty dictionary.
                int indexrow = sheet.LastRowNum;

                string t_str = "";
                UInt32 t_int = 0;
                //跳过第一行列名(第0行为列名)
                for (int i = 1; i < indexrow + 1; i++)
                {
                    IRow t_row = sheet.GetRow(i);
                    // Missing rows, rows without a cell in column A and cells holding only
                    // whitespace are skipped. Keys keep the sheet row numbers, so data in rows 1
                    // and 3 gives keys 1 and 3, with no key 2.
                    if (t_row == null || t_row.GetCell(0) == null)
                    {
                        continue;
                    }
                    t_str = t_row.GetCell(0).ToString();

                    if (!t_str.Trim().Equals(""))
                    {
                        // The row number in both messages is i, which counts the header as row 0,
                        // so it is one less than the row label the spreadsheet shows.
                        if (!Utils.IsNumber(t_str))
                        {
                            throw (new Exception("第" + i.ToString() + "行,第0列数据错误，需要填入数字！"));
                        }
                        try
                        {
                            // Text that passes IsNumber but does not parse to a value from 0 to
                            // 4294967295, such as "4294967296", throws here and is replaced by the
                            // range message below.
                            t_int = Convert.ToUInt32(t_str);
                        }
                        catch (Exception)
                        {
                            throw (new Exception("第" + i.ToString() + "行,第0列数据错误，需填入0-4294967295！"));
                        }
                        // Each i is visited once, so Add never meets a duplicate key.
                        t_Dictionary.Add(i, t_int);
                    }
                }
            }
            return t_Dictionary;
        }
        public static void WriteExcel(byte[] value, string path, string title)
        {
            // Writes title in A1 and one row per 4-byte group of value below it, each group read
            // by Utils.ByteArrayToUint32_Big from offset (i - 1) * 4.
            SXSSFWorkbookBean sxssfbean = null;
            SXSSFWorkbook sxssfworkBook = null;
            sxssfbean = CreateSXSSFWorkbook();//创建xlsx工作簿对象(excel)
            sxssfworkBook = sxssfbean.getSxssfworkBook();
            ISheet sheet = null;
            ICellStyle dataStyle = sxssfbean.getDataStyle();
            sheet = sxssfworkBook.CreateSheet("sheet1");  //创建工作表
            sheet.SetColumnWidth(0, 20 * 256);
            //标题栏
            ICell cell = sheet.CreateRow(0).CreateCell(0);
            cell.SetCellValue(title);
            cell.CellStyle = sxssfbean.getStyle();
            int j = 0;
            // Integer division drops a trailing partial group: 10 bytes give count 2, rows 1 and 2
            // read from offsets 0 and 4, and bytes 8 and 9 are never written.
            int count = value.Length / 4;
            try
            {
                for (int i = 1; i <= count; i++)
                {
                    ICell cell2 = sheet.CreateRow(i).CreateCell(0);
                    cell2.SetCellValue(Utils.ByteArrayToUint32_Big(value, (i - 1) * 4));
                    cell2.CellStyle = dataStyle;
                    j++;
                    // Same explicit flush every 100000 rows as in the other writers.
                    if (j >= 100000)
                    {
                        ((SXSSFSheet)sheet).flushRows();
                        j = 0;
                    }
                }

                // Write the output to a file
                byte[] buffer = null;
                using (MemoryStream ms = new MemoryStream())
                {
                    sxssfworkBook.Write(ms);
                    buffer = ms.ToArray();
                }
                using (FileStream fileStream =
                new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    fileStream.Write(buffer, 0, buffer.Length);
                    fileStream.Flush();
                }
                if (sxssfworkBook != null)
                {
                    sxssfworkBook.Close();
                    sxssfworkBook.Dispose();
                }
            }
            catch (Exception ex)
            {
                if (sxssfworkBook != null)
                {
                    sxssfworkBook.Close();
                    sxssfworkBook.Dispose();
                }
                throw ex;
            }
        }

        public static void WriteExcel_log(byte[] value, string path, int valueLength)
        {
            // Writes 8-byte records as two columns headed UID and Number. Bytes 0 to 3 of each
            // record go through ByteArrayToUint32_Big into column A, and bytes 4 to 7 go through
            // ByteArrayToUint32_Small into column B.
            SXSSFWorkbookBean sxssfbean = null;
            SXSSFWorkbook sxssfworkBook = null;
            sxssfbean = CreateSXSSFWorkbook();//创建xlsx工作簿对象(excel)
            sxssfworkBook = sxssfbean.getSxssfworkBook();
            ISheet sheet = null;
            ICellStyle dataStyle = sxssfbean.getDataStyle();
            sheet = sxssfworkBook.CreateSheet("sheet1");  //创建工作表
            sheet.SetColumnWidth(0, 20 * 256);
            sheet.SetColumnWidth(1, 20 * 256);
            //标题栏
            IRow row0 = sheet.CreateRow(0);
            ICell cell = row0.CreateCell(0);
            cell.SetCellValue("UID");
            cell.CellStyle = sxssfbean.getStyle();
            ICell cell2 = row0.CreateCell(1);
            cell2.SetCellValue("Number");
            cell2.CellStyle = sxssfbean.getStyle();

            int j = 0;
            // The record count comes from valueLength rather than value.Length, so only the first
            // valueLength bytes are read; valueLength 20 gives 2 records, and bytes 16 to 19 are
            // skipped.
            int count = valueLength / 8;
            try
            {
                for (int i = 1; i <= count; i++)
                {
                    IRow temp_row = sheet.CreateRow(i);
                    ICell cell2_0 = temp_row.CreateCell(0);
                    // Record i starts at offset (i - 1) * 8, so record 2 reads its two halves from
                    // offsets 8 and 12.
                    cell2_0.SetCellValue(Utils.ByteArrayToUint32_Big(value, (i - 1) * 8));
                    cell2_0.CellStyle = dataStyle;

                    ICell cell2_1 = temp_row.CreateCell(1);
                    cell2_1.SetCellValue(Utils.ByteArrayToUint32_Small(value, (i - 1) * 8 + 4));
                    cell2_1.CellStyle = dataStyle;
                    j++;
                    if (j >= 100000)
                    {
                        ((SXSSFSheet)sheet).flushRows();
                        j = 0;
                    }
                }

                // Write the output to a file 
                byte[] buffer = null;
                using (MemoryStream ms = new MemoryStream())
                {
                    sxssfworkBook.Write(ms);
                    buffer = ms.ToArray();
                }
                using (FileStream fileStream =
                new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    fileStream.Write(buffer, 0, buffer.Length);
                    fileStream.Flush();
                }
                if (sxssfworkBook != null)
                {
                    sxssfworkBook.Close();
                    sxssfworkBook.Dispose();
                }
            }
            catch (Exception ex)
            {
                if (sxssfworkBook != null)
                {
                    sxssfworkBook.Close();
                    sxssfworkBook.Dispose();
                }
                throw ex;
            }
        }
    }
}

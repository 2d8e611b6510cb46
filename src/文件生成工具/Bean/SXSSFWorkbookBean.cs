/*
 * Holds a streaming NPOI workbook together with the three cell styles used with it, so they can be
 * passed around as one object. Every field starts out null and changes only through its setter,
 * which does no checks.
 */
using NPOI.SS.UserModel;
using NPOI.XSSF.Streaming;

namespace 文件生成工具.Bean
{
    /// <summary>
    /// A streaming workbook with its title style and two data styles.
    /// </summary>
    public class SXSSFWorkbookBean
    {
        /// <summary>
        /// These are Java-style get/set methods rather than C# properties. Nothing is copied, so
        /// the same workbook and style objects are shared with whoever set them.
        /// </summary>
        private SXSSFWorkbook sxssfworkBook;
        private ICellStyle style;
        private ICellStyle dataStyle;
        private ICellStyle dataStyle2;

        public SXSSFWorkbook getSxssfworkBook()
        {
            return sxssfworkBook;
        }

        public void setSxssfworkBook(SXSSFWorkbook sxssfworkBook)
        {
            this.sxssfworkBook = sxssfworkBook;
        }

        public ICellStyle getStyle()
        {
            return style;
        }

        public void setStyle(ICellStyle style)
        {
            this.style = style;
        }

        public ICellStyle getDataStyle()
        {
            return dataStyle;
        }

        public void setDataStyle(ICellStyle dataStyle)
        {
            this.dataStyle = dataStyle;
        }

        public ICellStyle getDataStyle2()
        {
            return dataStyle2;
        }

        public void setDataStyle2(ICellStyle dataStyle2)
        {
            this.dataStyle2 = dataStyle2;
        }
    }
}

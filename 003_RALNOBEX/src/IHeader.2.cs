namespace RALNOBEX
{
    /// <summary>
    /// Header 用來存放GroupByGridView 表頭的子項目數、垂直座標、高度及文字高度
    /// </summary>
    public class IHeader
    {
        /// <summary>
        /// 子項目數
        /// </summary>
        private int childCount;

        /// <summary>
        /// 垂直座標
        /// </summary>
        private int y;

        /// <summary>
        /// 高度
        /// </summary>
        private int height;

        /// <summary>
        /// 文字高度
        /// </summary>
        private int textHeight;

        /// <summary>
        /// 建構元
        /// </summary>
        /// <param name="iCount">子項目數</param>
        /// <param name="iHeight">高度</param>
        /// <param name="iTextHeight">文字高度</param>
        /// <param name="iY">垂直座標</param>
        public IHeader(int iCount, int iHeight, int iTextHeight, int iY)
        {
            // The parameter order is count, height, text height, Y, which differs from field
            // order, so positional calls must follow this signature.
            this.ChildCount = iCount;
            this.Height = iHeight;
            this.TextHeight = iTextHeight;
            this.Y = iY;
        }

        /// <summary>
        /// 子項目數屬性
        /// </summary>
        public int ChildCount
        {
            // The number of child headers grouped under this header; nothing stops a zero or
            // negative count.
            get { return childCount; }
            set { childCount = value; }
        }

        /// <summary>
        /// 垂直座標屬性
        /// </summary>
        public int Y
        {
            // Vertical coordinate in the grid's pixel space; no range check is applied.
            get { return y; }
            set { y = value; }
        }

        /// <summary>
        /// 高度屬性
        /// </summary>
        public int Height 
        {
            // Height and text height are independent, so text height larger than height is
            // accepted without adjustment.
            get { return height; }
            set { height = value; }
        }

        /// <summary>
        /// 文字高度屬性
        /// </summary>
        public int TextHeight
        {
            get { return textHeight; }
            set { textHeight = value; }
        }
    }
}

/*
 * Holds four integers, a child count, a vertical position, a height and a text height, each
 * exposed as a read/write property over a private field and all set together by the constructor.
 */
namespace RALNOBEX
{
    public class IHeader
    {
        private int iCount;
        private int iY;
        private int iHeight;
        private int iTextHeight;

        /// <summary>
        /// The arguments come in the order count, height, text height, Y, which differs from the
        /// order of the properties.
        /// </summary>
        public IHeader(int iCount,int iHeight,int iTextHeight,int iY)
        {
            this.ChildCount = iCount;
            this.Height = iHeight;
            this.TextHeight = iTextHeight;
            this.Y = iY;
        }

        public int ChildCount
        {
            get { return iCount; }
            set { iCount = value; }
        }

        public int Y
        {
            get { return iY; }
            set { iY = value; }
        }

        public int Height
        {
            get { return iHeight; }
            set { iHeight = value; }
        }

        public int TextHeight
        {
            get { return iTextHeight; }
            set { iTextHeight = value; }
        }

    }
}

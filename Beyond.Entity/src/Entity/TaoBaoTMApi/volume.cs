namespace Beyond.Entity.TaoBaoTMApi
{
    /// <summary>
    /// 包装体积
    /// </summary>
    public class volume
    {
        /// <summary>
        /// 长
        /// </summary>
        private string _length;

        /// <summary>
        /// 宽
        /// </summary>
        private string _width;

        /// <summary>
        /// 高
        /// </summary>
        private string _height;

        #region Public Properties

        /// <summary>
        /// 长
        /// </summary>
        public string length
        {
            // The length, width and height carry no unit and are not validated.
            get { return this._length; }
            set { this._length = value; }
        }

        /// <summary>
        /// 宽
        /// </summary>
        public string width
        {
            get { return this._width; }
            set { this._width = value; }
        }

        /// <summary>
        /// 高
        /// </summary>
        public string height
        {
            get { return this._height; }
            set { this._height = value; }
        }
        #endregion

    }
}

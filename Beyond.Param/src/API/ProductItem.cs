/*
 * Serializable order line with a product name, a tax number, an int count and a decimal declared
 * value. The numbers default to 0, and the setters accept any value, negatives included.
 */
using System;

namespace Beyond.Param.API
{
    [Serializable]
    public class ProductItem
    {


        private string _name;

        /// <summary>
        /// 商品名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }


        private string _taxNum;

        /// <summary>
        /// 商品税号
        /// </summary>
        public string TaxNum
        {
            get { return _taxNum; }
            set { _taxNum = value; }
        }


        private int _quantity;

        /// <summary>
        /// 商品的数量
        /// </summary>
        public int Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }


        /// <summary>
        /// Decimal keeps a declared amount such as 12.30 exact, which float or double would not.
        /// </summary>
        private decimal _value;

        /// <summary>
        /// 商品申报价值
        /// </summary>
        public decimal Value
        {
            get { return _value; }
            set { _value = value; }
        }

    }
}

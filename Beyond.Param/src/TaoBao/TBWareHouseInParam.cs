/*
 * Mutable parameter holder with trade and related ids, a fee type, two permission flags, weight
 * and adjusted fee, a user, a save flag, remarks and an action time. Each property stores whatever
 * it is given with no checks, and every field starts at its type's zero value: 0, false, null or
 * DateTime.MinValue.
 */
using System;
namespace Beyond.Param.TaoBao
{
    public class TBWareHouseInParam
    {
         #region TBWareHouseInParam
        
        
        private long _TradeOrderID = 0;
        public long TradeOrderID
        {
            get { return _TradeOrderID; }
            set { _TradeOrderID = value; }
        }

        private long _RelateID = 0;
        public long RelateID
        {
            get { return _RelateID; }
            set { _RelateID = value; }
        }

        /// <summary>
        /// A short, so only values from -32768 to 32767 fit, and the default 0 cannot be told apart
        /// from an explicitly chosen 0.
        /// </summary>
        private short _FeeType = 0;
        public short FeeType
        {
            get { return _FeeType; }
            set { _FeeType = value; }
        }


        private bool _Transferable = false;
        public bool Transferable
        {
            get { return _Transferable; }
            set { _Transferable = value; }
        }

        private bool _Combinable = false;
        public bool Combinable
        {
            get { return _Combinable; }
            set { _Combinable = value; }
        }

        /// <summary>
        /// A non-nullable decimal starting at 0, unlike the nullable TotalWeight of
        /// TransportFromOutWHParam, so a missing weight cannot be told apart from zero here.
        /// </summary>
        private decimal _TotalWeight = 0;
        public decimal TotalWeight
        {
            get { return _TotalWeight; }
            set { _TotalWeight = value; }
        }

        private decimal _AdjustedFee = 0;
        public decimal AdjustedFee
        {
            get { return _AdjustedFee; }
            set { _AdjustedFee = value; }
        }

        private int _UserID = 0;
        public int UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        private bool _SaveFlag = false;
        public bool SaveFlag
        {
            get { return _SaveFlag; }
            set { _SaveFlag = value; }
        }

        private string _Remarks;
        public string Remarks
        {
            get { return _Remarks; }
            set { _Remarks = value; }
        }

        /// <summary>
        /// new DateTime() yields DateTime.MinValue, so an unset action time reads as year 1 until a
        /// caller assigns it.
        /// </summary>
        private DateTime _ActionTime = new DateTime();
        public DateTime ActionTime
        {
            get { return _ActionTime; }
            set { _ActionTime = value; }
        }
         #endregion TBWareHouseInParam
    }
    
}

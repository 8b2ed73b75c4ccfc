/*
 * Holds a flat set of values as plain get/set properties over private fields, with no validation
 * or logic: an ID and Name, a BathID with its BathNo, CurrentStockNo, optional SafetyThreshold and
 * MaxStorageNumber, DateSignOutCount, and a Success flag with a Message.
 */
using Beyond.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.Api
{
    public class TakeSelfWhouseParm
    {
        private int? _ID;

        public int? ID { get => _ID; set => _ID = value; }

        private string _Name;

        public string Name { get => _Name; set => _Name = value; }

        private int _BathID;

        public int BathID { get => _BathID; set => _BathID = value; }

        private string _BathNo;

        public string BathNo { get => _BathNo; set => _BathNo = value; }

        private int _CurrentStockNo;

        /// <summary>
        /// CurrentStockNo is a plain int, so it reads 0 when never set; that cannot be told apart
        /// from a real zero count.
        /// </summary>
        public int CurrentStockNo { get => _CurrentStockNo; set => _CurrentStockNo = value; }

        /// <summary>
        /// Nullable, unlike CurrentStockNo, so null can mean that no threshold or maximum was
        /// given.
        /// </summary>
        private int? _SafetyThreshold;

        public int? SafetyThreshold { get => _SafetyThreshold; set => _SafetyThreshold = value; }

        private int? _MaxStorageNumber;

        public int? MaxStorageNumber { get => _MaxStorageNumber; set => _MaxStorageNumber = value; }

        private int _DateSignOutCount;

        public int DateSignOutCount { get => _DateSignOutCount; set => _DateSignOutCount = value; }

        /// <summary>
        /// Success starts false and Message starts null until a caller assigns them.
        /// </summary>
        private bool _Success;

        public bool Success { get => _Success; set => _Success = value; }

        private string _Message;

        public string Message { get => _Message; set => _Message = value; }
    }
}

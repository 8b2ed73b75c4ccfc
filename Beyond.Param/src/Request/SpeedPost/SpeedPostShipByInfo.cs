/*
 * Holds the ship-by party's details for an item's ShipByInfo element. This type is wider than the
 * sender and recipient types: it has four address lines where they have two. It also adds a city,
 * a state, an alternate phone, a contact person and an email address. All values are strings with
 * no attributes, so each becomes a same-named child element, and a null value drops its element.
 * Nothing here checks or formats any value.
 */
using System;

namespace Beyond.Param.Request.SpeedPost
{
    [Serializable]
    public class SpeedPostShipByInfo
    {
        private string _ShipByName;
        private string _ShipByAddress1;
        private string _ShipByAddress2;
        private string _ShipByAddress3;
        private string _ShipByAddress4;
        private string _ShipByCity;
        private string _ShipByPostalCode;
        /// <summary>
        /// The state is a separate field alongside the city and postal code. The ship-by address is
        /// split into more parts than the sender or recipient address, which have no city or state
        /// fields.
        /// </summary>
        private string _ShipByState;
        private string _ShipByContactNumber;
        /// <summary>
        /// A second phone number, independent of ShipByContactNumber; either one can be null.
        /// </summary>
        private string _ShipByAlternateContactNumber;
        private string _ShipByContactPerson;
        private string _ShipByVATNumber;
        /// <summary>
        /// Stored and written as given, with no email format check.
        /// </summary>
        private string _ShipByEmailAddress;

        public string ShipByName
        {
            get { return _ShipByName; }
            set { _ShipByName = value; }
        }

        public string ShipByAddress1
        {
            get { return _ShipByAddress1; }
            set { _ShipByAddress1 = value; }
        }

        public string ShipByAddress2
        {
            get { return _ShipByAddress2; }
            set { _ShipByAddress2 = value; }
        }

        public string ShipByAddress3
        {
            get { return _ShipByAddress3; }
            set { _ShipByAddress3 = value; }
        }

        public string ShipByAddress4
        {
            get { return _ShipByAddress4; }
            set { _ShipByAddress4 = value; }
        }

        public string ShipByCity
        {
            get { return _ShipByCity; }
            set { _ShipByCity = value; }
        }

        public string ShipByPostalCode
        {
            get { return _ShipByPostalCode; }
            set { _ShipByPostalCode = value; }
        }

        public string ShipByState
        {
            get { return _ShipByState; }
            set { _ShipByState = value; }
        }

        public string ShipByContactNumber
        {
            get { return _ShipByContactNumber; }
            set { _ShipByContactNumber = value; }
        }

        public string ShipByAlternateContactNumber
        {
            get { return _ShipByAlternateContactNumber; }
            set { _ShipByAlternateContactNumber = value; }
        }

        public string ShipByContactPerson
        {
            get { return _ShipByContactPerson; }
            set { _ShipByContactPerson = value; }
        }

        public string ShipByVATNumber
        {
            get { return _ShipByVATNumber; }
            set { _ShipByVATNumber = value; }
        }

        public string ShipByEmailAddress
        {
            get { return _ShipByEmailAddress; }
            set { _ShipByEmailAddress = value; }
        }
    }
}

/*
 * Batch header plus item list under ROOT/SA. It holds a file name, an extract date and time, an
 * interface-system value, and the SpeedPostItemDetail entries.
 */
using System;
using System.Collections.Generic;

namespace Beyond.Param.Request.SpeedPost
{
    [Serializable]
    public class SpeedPostSa
    {
        private string _FileName;
        /// <summary>
        /// The date and time are separate strings, so no format is imposed; the caller decides the
        /// text.
        /// </summary>
        private string _ExtractDate;
        private string _ExtractTime;
        private string _InterfaceSystem;
        private List<SpeedPostItemDetail> _ItemDetail;

        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        public string ExtractDate
        {
            get { return _ExtractDate; }
            set { _ExtractDate = value; }
        }

        public string ExtractTime
        {
            get { return _ExtractTime; }
            set { _ExtractTime = value; }
        }

        public string InterfaceSystem
        {
            get { return _InterfaceSystem; }
            set { _InterfaceSystem = value; }
        }

        /// <summary>
        /// With no XmlArray attribute, this serializes as an &lt;ItemDetail&gt; wrapper whose
        /// children are SpeedPostItemDetail elements. A null list omits the wrapper, and an empty
        /// list writes it empty.
        /// </summary>
        public List<SpeedPostItemDetail> ItemDetail
        {
            get { return _ItemDetail; }
            set { _ItemDetail = value; }
        }
    }
}

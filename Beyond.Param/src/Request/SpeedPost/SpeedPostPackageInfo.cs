/*
 * Describes one package of an item: a number, a weight, a length and the item content.
 * PackageNumber is written as an attribute, and the rest are written as child elements.
 */
using System;
using System.Xml.Serialization;

namespace Beyond.Param.Request.SpeedPost
{
    [Serializable]
    public class SpeedPostPackageInfo
    {
        private string _PackageNumber;
        private string _PackageWeight;
        /// <summary>
        /// As a double, it defaults to 0 and is always written. XmlSerializer formats it
        /// culture-invariantly, for example 12.5.
        /// </summary>
        private double _Length;
        private SpeedPostItemContent _ItemContent;

        /// <summary>
        /// Becomes an attribute such as PackageNumber="1" on the PackageInfo element; it is omitted
        /// when null.
        /// </summary>
        [XmlAttribute("PackageNumber")]
        public string PackageNumber
        {
            get { return _PackageNumber; }
            set { _PackageNumber = value; }
        }

        [XmlElement("PackageWeight")]
        public string PackageWeight
        {
            get { return _PackageWeight; }
            set { _PackageWeight = value; }
        }

        [XmlElement("Length")]
        public double Length
        {
            get { return _Length; }
            set { _Length = value; }
        }

        [XmlElement("ItemContent")]
        public SpeedPostItemContent ItemContent
        {
            get { return _ItemContent; }
            set { _ItemContent = value; }
        }
    }
}

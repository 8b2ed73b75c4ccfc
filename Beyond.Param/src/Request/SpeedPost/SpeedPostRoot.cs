/*
 * Top of the SpeedPost XML document: it serializes as a <ROOT> element whose single <SA> child
 * holds the batch.
 */
using System;
using System.Xml.Serialization;

namespace Beyond.Param.Request.SpeedPost
{
    [Serializable]
    [XmlRoot("ROOT")]
    public class SpeedPostRoot
    {
        private SpeedPostSa _Sa;

        [XmlElement("SA")]
        public SpeedPostSa Sa
        {
            get { return _Sa; }
            set { _Sa = value; }
        }
    }
}

/*
 * Splits a scanned shipping code into the delivery number to use and, for one format, a second
 * number, choosing the rule by the trimmed code's length, its prefix and whether it is all digits.
 * The rules are independent ifs that each read the trimmed original, so when several match, the
 * last one in the list decides DeliveryCode.
 */
using System;
using System.Text.RegularExpressions;

namespace Beyond.Common.Helper
{
    public class SplitCode
    {
        public SplitCode(string sDeliveryCode)
        {
            //澳洲拆分
            OriginalCode = "";
            DeliveryCode = "";
            AustraliaCode = "";

            if (String.IsNullOrEmpty(sDeliveryCode))
            {
                // Null or empty input throws; a whitespace-only code passes this check and trims
                // to an empty string.
                throw new CustomException("单号为空");
            }

            sDeliveryCode = sDeliveryCode.Trim();
            OriginalCode = sDeliveryCode;
            DeliveryCode = sDeliveryCode;
            AustraliaCode = "";

            Regex reg = new Regex(@"^[0-9]+$");
            // Computed once on the trimmed code and reused by the all-digits rules below.
            Match mat = reg.Match(sDeliveryCode);

            //澳洲52魔盒拆分
            if (sDeliveryCode.Trim().Length == 62)
            {
                DeliveryCode = DeliveryCode.Remove(0, 18).Trim();
                // Keeps characters 18 to 38 of a 62-character code.
                DeliveryCode = DeliveryCode.Substring(0, 21).Trim();
            }

            //澳洲52两行DHL拆分
            if (sDeliveryCode.Length == 30 && mat.Success == true)
            {
                DeliveryCode = sDeliveryCode.Remove(0, 8).Trim();
            }

            //澳洲42线路拆分
            if (sDeliveryCode.Length >= 8 && sDeliveryCode.Substring(0, 8) == "42097030")
            {
                DeliveryCode = sDeliveryCode.Remove(0, 8).Trim();
            }

            //美国转运单拆分
            if (sDeliveryCode.Length == 34 && mat.Success == true)
            {
                // A 34-digit code keeps its last 12 digits.
                DeliveryCode = sDeliveryCode.Remove(0, 22).Trim();
            }

            //美国转运单拆分（0199）
            if (sDeliveryCode.Length == 41 && sDeliveryCode.Substring(0, 4) == "0199")
            {
                // Characters 18 to 40, the last 23 of the 41.
                DeliveryCode = sDeliveryCode.Substring(18, 23).Trim();
            }

            //美国转运单拆分（0199）
            if (sDeliveryCode.Length == 39 && sDeliveryCode.Substring(0, 4) == "0199")
            {
                DeliveryCode = sDeliveryCode.Remove(0, 18).Trim();
            }

            //DHL UK
            // 澳洲订单号882000000018444 转运单号:997882000000018444
            if (sDeliveryCode.Length == 29 && sDeliveryCode.Substring(0, 3) == "997")
            {
                // For a 29-character code starting with 997, DeliveryCode is characters 8 to 23
                // and AustraliaCode is characters 8 to 17, so both start at the same position.
                DeliveryCode = sDeliveryCode.Substring(8, 16).Trim();
                AustraliaCode = OriginalCode.Substring(8, 10).Trim();
            }
        }

        private string _originalcode;
        /// <summary>
        /// 原始单号
        /// </summary>
        public string OriginalCode
        {
            get { return _originalcode; }
            set { _originalcode = value; }
        }

        private string _deliverycode;
        /// <summary>
        /// 拆分后转运单号
        /// </summary>
        public string DeliveryCode
        {
            get { return _deliverycode; }
            set { _deliverycode = value; }
        }

        private string _australiaCode;
        /// <summary>
        /// 拆分后澳件单号
        /// </summary>
        public string AustraliaCode
        {
            get { return _australiaCode; }
            set { _australiaCode = value; }
        }
    }
}

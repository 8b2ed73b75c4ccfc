/*
 * Supplies fixed shipper details for BEX. Each method builds a new BexConst holding the account,
 * key, sender address, company, contact details and a kilogram weight unit for one origin.
 */
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Access;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System.Linq.Expressions;
using Beyond.Param.Common;
using Beyond.Param;
using Beyond.Business.Common;
using Beyond.Param.Charging;
using Beyond.Entity.DBEntity.TransportNew;
using System.Xml.XPath;
using System.Net.Mail;
using Beyond.Param.Enum;
using System.Collections.Concurrent;
using System.Web;
using Beyond.Business.SystemBase;
using QUADARIO.EntityDto;
using Beyond.Business.Dapper;
using Newtonsoft.Json;
using Beyond.Connect;

namespace Beyond.Business.TransportNew 
{
    public class BEXConfig
    {
        /// <summary>
        /// This is the origin in Gresham, United States. It shares its Account and BDIKey with
        /// CABexConst.
        /// </summary>
        public BexConst ORBexConst()
        {
            // Each call returns a fresh object, so a caller can change it without affecting later
            // calls.
            var objPrintConst = new BexConst();
            objPrintConst.Account = "shipper01";
            objPrintConst.Address = "100 Example Ave,Unit1";
            objPrintConst.BDIKey = "YOUR_BDI_KEY_1";
            objPrintConst.City = "Gresham";
            objPrintConst.CompanyName = "Sample Freight LLC";
            objPrintConst.Country =  "United States";
            objPrintConst.Email = "shipping@mail.example";
            objPrintConst.PhoneNum = "555-010-0001";
            objPrintConst.WeightUnit = "Kg";
            objPrintConst.ZipCode = "97030";
            return objPrintConst;
        }

        /// <summary>
        /// Uses the same account and key as ORBexConst, but with a different address, company,
        /// phone number and ZIP code.
        /// </summary>
        public BexConst CABexConst()
        {
            var objPrintConst = new BexConst();
            objPrintConst.Account = "shipper01";
            objPrintConst.Address = "200 Example Blvd # D";
            objPrintConst.BDIKey = "YOUR_BDI_KEY_1";
            objPrintConst.City = "California";
            objPrintConst.CompanyName = "Sample Parcel Co.Ltd";
            objPrintConst.Country = "United States";
            objPrintConst.Email = "shipping@mail.example";
            objPrintConst.PhoneNum = "555-010-0002";
            objPrintConst.WeightUnit = "Kg";
            objPrintConst.ZipCode = "65018";
            return objPrintConst;
        }

        /// <summary>
        /// Uses the second account and key, for a sender in Karlsruhe, Germany.
        /// </summary>
        public BexConst GermanyBexConst()
        {
            var objPrintConst = new BexConst();
            objPrintConst.Account = "shipper02";
            objPrintConst.Address = "Example Str.1 C ，Karlsruhe";
            objPrintConst.BDIKey = "YOUR_BDI_KEY_2";
            objPrintConst.City = "Karlsruhe";
            objPrintConst.CompanyName = "Sample Logistics GmbH";
            objPrintConst.Country = "Germany";
            objPrintConst.Email = "shipping@mail.example";
            objPrintConst.PhoneNum = "555-010-0003";
            objPrintConst.WeightUnit = "Kg";
            objPrintConst.ZipCode = "76227";
            return objPrintConst;
        }
        
        /// <summary>
        /// Australia BeX
        /// </summary>
        public BexConst AustraliaBexConst()
        {
            // Repeats GermanyBexConst's account, key, address, company, email and phone; only
            // City, Country and ZipCode differ.
            var objPrintConst = new BexConst();
            objPrintConst.Account = "shipper02";
            objPrintConst.Address = "Example Str.1 C ，Karlsruhe";
            objPrintConst.BDIKey = "YOUR_BDI_KEY_2";
            objPrintConst.City = "Sydney";
            objPrintConst.CompanyName = "Sample Logistics GmbH";
            objPrintConst.Country = "Australia";
            objPrintConst.Email = "shipping@mail.example";
            objPrintConst.PhoneNum = "555-010-0003";
            objPrintConst.WeightUnit = "Kg";
            objPrintConst.ZipCode = "2001";
            return objPrintConst;
        }
        
    }


}

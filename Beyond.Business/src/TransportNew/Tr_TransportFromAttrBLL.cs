/*
 * Resolves shipping countries and saves per-form and per-order country attribute rows. ChinaArea
 * is a fixed Sys_Area used as the fallback country. GetCountryByTransportFormMstID reads a form's
 * destination country by joining its attribute row to Sys_Area. GetDefaultCountry turns free text
 * into an area. The two AddOrUpdate methods fill in missing audit fields on the passed entity and
 * then run one SQL batch that updates the live row or inserts a new one.
 */
using System;
using System.Linq;
using Hqew.DMSFrame.BLL;
using Beyond.Entity;
using Beyond.Entity.DBEntity;
using Beyond.Business.SystemBase;
using Beyond.Business.Dapper;

namespace Beyond.Business.TransportNew
{
    public class Tr_TransportFromAttrBLL : BaseBLL
    {
        /// <summary>
        /// 中国大陆
        /// </summary>
        public static Sys_Area ChinaArea = new Sys_Area
        {
            AreaID = 6,
            AreaName = "中国大陆",
            EnglishName = "China",
            ShortCode = "CN",
            ThreeLetter = "CHN",
            ThreeNumbers = "156"
        };

        #region SQL代码
        /// <summary>
        /// 获取传入的国家
        /// </summary>
        /// <param name="transportFormMstID"></param>
        /// <returns></returns>
        public static Sys_Area GetCountryByTransportFormMstID(long? transportFormMstID)
        {
            // A missing id returns null, not ChinaArea, so callers that need a country must supply
            // their own fallback.
            if (!transportFormMstID.HasValue)
                return null;
            // The join keeps only attribute rows whose DestinationCountryId matches an AreaID, and
            // TOP 1 * returns the area columns for mapping to Sys_Area.
            string sql = @"SELECT
	                                   TOP 1 *
                                    FROM
	                                    Tr_TransportFromAttr AS tfa WITH ( NOLOCK ),
	                                    Sys_Area AS sa WITH ( NOLOCK ) 
                                    WHERE
	                                    tfa.DestinationCountryId= sa.AreaID 
	                                    AND TransportFormMstID=@TransportFormMstID";
            var m = DbHelper.Get<Sys_Area>(sql, new { TransportFormMstID = transportFormMstID });
            return m;
        }

        #endregion
        /// <summary>
        /// 传入中文/英文/搜索获取运输的国家,如不填则默认中国
        /// </summary>
        /// <param name="sCountryStr"></param>
        /// <returns></returns>
        public static Sys_Area GetDefaultCountry(string sCountryStr)
        {
            if (string.IsNullOrEmpty(sCountryStr)) return ChinaArea;
            // Any text containing "中国", or "china" in any letter case (for example "CHINA"),
            // short-circuits to ChinaArea without a database query.
            if (sCountryStr.Contains("中国") || sCountryStr.ToLower().Contains("china")) return ChinaArea;
            // The filter limits rows to undeleted areas with ParentID 0, then matches the text
            // exactly against the Chinese name, English name or three-number code.
            var where = Hqew.DMSFrame.Entity.ExpressionClips.WhereClip<Sys_Area>.All
                    .And(c => c.DeleteUser == 0 && c.ParentID == 0)
                    .Or(c => c.AreaName == sCountryStr, false)
                    .Or(c => c.EnglishName == sCountryStr)
                    .Or(c => c.ThreeNumbers == sCountryStr);
            // When no area matches, the method falls back to ChinaArea, so it never returns null.
            var area = new Sys_AreaBLL().Get<Sys_Area>(where);
            return area ?? ChinaArea;
        }
        /// <summary>
        /// 添加或编辑拣货单附加属性
        /// </summary>
        /// <param name="t"></param>
        public void AddOrUpdateFromAttr(Tr_TransportFromAttr t)
        {
            // The method does nothing when the entity is null or has no positive
            // TransportFormMstID, because that key drives both the EXISTS check and the insert.
            if (t == null || !(t.TransportFormMstID.HasValue && t.TransportFormMstID > 0))
                return;
            // Only a row with DeleteUser=0 counts as existing. An update rewrites just the two
            // country ids, so OSDeliveryCode and the audit columns are written only on insert.
            string sql = @"
IF EXISTS(SELECT 1 FROM Tr_TransportFromAttr WHERE TransportFormMstID=@TransportFormMstID AND DeleteUser=0)
	UPDATE dbo.Tr_TransportFromAttr SET ReceiptCountryId=@ReceiptCountryId,DestinationCountryId=@DestinationCountryId 
    WHERE TransportFormMstID=@TransportFormMstID AND DeleteUser=0 
ELSE
    INSERT INTO dbo.Tr_TransportFromAttr
        ( TransportFormMstID ,
          OSDeliveryCode ,
          DestinationCountryId ,
          ReceiptCountryId ,
          CreateTime ,
          CreateUser ,
          DeleteTime ,
          DeleteUser
        )
    VALUES  ( @TransportFormMstID ,
          @OSDeliveryCode ,
          @DestinationCountryId ,
          @ReceiptCountryId ,
          @CreateTime ,
          @CreateUser ,
          @DeleteTime ,
          @DeleteUser
        );";
            // The defaults are written onto the caller's object before execution because the
            // insert binds every column from it. DeleteUser 0 makes the new row match the live-row
            // filter on later calls.
            t.CreateUser = t.CreateUser ?? 0;
            t.DeleteUser = t.DeleteUser ?? 0;
            t.CreateTime = t.CreateTime ?? DateTime.Now;
            t.DeleteTime = t.DeleteTime ?? Param.Common.StaticConst.DATEBEGIN;
            DbHelper.ExecuteSql(sql, t);
        }

        /// <summary>
        /// Applies the same upsert to order attributes, keyed by TransportOrderID.
        /// TransportOrderCode is stored only when a row is inserted.
        /// </summary>
        public void AddOrUpdateOrderAttr(Tr_TransportOrderAttr t)
        {
            if (t == null || !(t.TransportOrderID.HasValue && t.TransportOrderID > 0))
                return;
            string sql = @"
IF EXISTS(SELECT 1 FROM Tr_TransportOrderAttr WHERE TransportOrderID=@TransportOrderID AND DeleteUser=0)
	UPDATE dbo.Tr_TransportOrderAttr SET ReceiptCountryId=@ReceiptCountryId,DestinationCountryId=@DestinationCountryId 
    WHERE TransportOrderID=@TransportOrderID AND DeleteUser=0 
ELSE
    INSERT INTO dbo.Tr_TransportOrderAttr
        ( TransportOrderID ,
          TransportOrderCode ,
          DestinationCountryId ,
          ReceiptCountryId ,
          CreateTime ,
          CreateUser ,
          DeleteTime ,
          DeleteUser
        )
    VALUES  ( @TransportOrderID ,
          @TransportOrderCode ,
          @DestinationCountryId ,
          @ReceiptCountryId ,
          @CreateTime ,
          @CreateUser ,
          @DeleteTime ,
          @DeleteUser
        );";
            // The same audit defaults as for form attributes, applied before the insert binds
            // them.
            t.CreateUser = t.CreateUser ?? 0;
            t.DeleteUser = t.DeleteUser ?? 0;
            t.CreateTime = t.CreateTime ?? DateTime.Now;
            t.DeleteTime = t.DeleteTime ?? Param.Common.StaticConst.DATEBEGIN;
            DbHelper.ExecuteSql(sql, t);
        }
    }
}

/*
 * Wraps base data-layer calls for eBay order check records keyed by OrderID, and looks up eBay
 * data source and product detail rows. Each method builds a WhereClip filter and passes it to the
 * base Add, Edit, Get or GetList call; the class holds no state between calls. Insert and Update
 * report success only through BoolOut, leaving IntOut at 0.
 */
using System.Linq;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System.Linq.Expressions;
using QUADARIO.EntityDto;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;


namespace Beyond.Business.Member
{
    public class TR_EbayOrderCheckBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        #region Methods = 基本操作 =

        /// <summary>
        /// 添加TR_EbayOrderCheck
        /// </summary>
        /// <param name="entity">TR_EbayOrderCheck实体</param>
        public RuesltParam Insert(TR_EbayOrderCheck entity)
        {
            RuesltParam entityOut = new RuesltParam();
            entityOut.BoolOut = false;
            entityOut.IntOut = 0;
            // BoolOut becomes true only when Add returns a count above zero.
            entityOut.BoolOut = (base.Add(entity) > 0);
            return entityOut;
        }

        /// <summary>
        /// 修改TR_EbayOrderCheck
        /// </summary>
        /// <param name="entity">TR_EbayOrderCheck实体</param>
        public RuesltParam Update(TR_EbayOrderCheck entity)
        {
            RuesltParam entityOut = new RuesltParam();
            entityOut.BoolOut = false;
            entityOut.IntOut = 0;
            // The row is chosen by the entity's own OrderID, so BoolOut stays false when Edit
            // matches no row and returns zero.
            entityOut.BoolOut = (base.Edit(entity, new WhereClip<TR_EbayOrderCheck>(a => a.OrderID == entity.OrderID)) > 0);
            return entityOut;
        }

        /// <summary>
        /// 返回一个TR_EbayOrderCheck实体
        /// </summary>
        /// <returns>TR_EbayOrderCheck实体</returns>
        public TR_EbayOrderCheck GetEntity(int? ID)
        {
            // A null, zero or negative ID returns null without querying; otherwise ID is matched
            // against OrderID.
            if (ID.HasValue && ID.Value > 0)
                return base.Get<TR_EbayOrderCheck>(null, new WhereClip<TR_EbayOrderCheck>(a => a.OrderID == ID), null);
            else
                return null;
        }

        #endregion

        public TR_EbayDataSource getEntityByLP(string TrackingNumber)
        {
            WhereClip<TR_EbayDataSource> where = new WhereClip<TR_EbayDataSource>(a => a.TrackingNumber == TrackingNumber);
            // FirstOrDefault yields null when no row has this tracking number, and keeps only the
            // first when several do.
            TR_EbayDataSource entity = base.GetList<TR_EbayDataSource>(0, null, where, null).FirstOrDefault();
            return entity;
        }


        public Ebay_ProductDetails GetEbay_ProductDetails(string lpNumber, string sku)
        {
            // Both LP number and SKU must match.
            WhereClip<Ebay_ProductDetails> where = new WhereClip<Ebay_ProductDetails>(a => a.LpNumber == lpNumber && a.Sku == sku);
            return base.Get<Ebay_ProductDetails>(null, where, null);

        }

        public RuesltParam UpdateEbayPro()
        {
            RuesltParam entityOut = new RuesltParam();

            return entityOut;
        }




    }
}

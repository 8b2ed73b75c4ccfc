/*
 * Returns the specification units that can be used for a catalog item.
 */
using System.Collections.Generic;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Beyond.Param;
using QUADARIO.EntityDto;
using Beyond.Connect;
using MariaDbSqlClient;
using Beyond.Business.Dapper;

namespace Beyond.Business.TransportNew
{
    /// <summary>
    /// Tst_CatalogSpecUnitBLL类
    /// </summary>	
	public class Tst_CatalogSpecUnitBLL : BaseBLL
	{
        /// <summary>
        /// 物品目录可用的规格单位
        /// </summary>
        public List<Lorlaria.Entity.DBEntity.Tst_CatalogSpecUnit> GetCatalogSpecUnits(int catalogId)
        {
            // Keeps only the units for this catalog that have not been deleted (DeleteUser is 0).
            return GetList<Lorlaria.Entity.DBEntity.Tst_CatalogSpecUnit>(0, null, new Hqew.DMSFrame.Entity.ExpressionClips.WhereClip<Lorlaria.Entity.DBEntity.Tst_CatalogSpecUnit>(a => a.CatalogId == catalogId && a.DeleteUser == 0));
        }
    }
}

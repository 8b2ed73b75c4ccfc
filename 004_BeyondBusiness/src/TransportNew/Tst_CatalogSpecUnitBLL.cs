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
    }
}

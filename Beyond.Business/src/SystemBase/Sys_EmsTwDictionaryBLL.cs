/*
 * Looks up one EMS special-area row whose AreaNameStr contains the given province or municipality
 * name, and returns null for a null or empty name. The name goes into the query only as a bound
 * parameter, and rows with a non-zero DeleteUser are excluded.
 */
using System;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.DAL;
using Hqew.DMSFrame.Entity;
using Beyond.Entity.DBEntity;

namespace Beyond.Business.SystemBase
{
  /// <summary>
  /// Sys_EmsTw的BLL.
  /// </summary>
  public class Sys_EmsTwDictionaryBLL : BaseBLL
  {
    /// <summary>
    /// 根据省名查询特区信息
    /// </summary>
    /// <param name="sProvinceName">省/直辖市名称</param>
    /// <returns>特区信息</returns>
    public Sys_EmsTwDictionary GetEmsTwDictionary(string sProvinceName)
    {
      if (string.IsNullOrEmpty(sProvinceName))
        return null;        
      // Single quotes are stripped before the name becomes part of the LIKE pattern. With several
      // matches, TOP 1 without ORDER BY leaves the returned row up to the database.
      sProvinceName = sProvinceName.Replace("'", "");
      string sql = @"
SELECT TOP 1 AreaCode ,
       AreaId ,
       AreaName ,
       AreaNameStr ,
       ConvergenceCode ,
       ConvergenceName ,
       CreateTime ,
       CreateUser ,
       DeleteTime ,
       DeleteUser ,
       Id
FROM    dbo.Sys_EmsTwDictionary a WITH ( NOLOCK )
WHERE   a.AreaNameStr LIKE '%' + @ProvinceName + '%'
        AND a.DeleteUser = 0
";
      return Beyond.Business.Dapper.DbHelper.Get<Sys_EmsTwDictionary>(sql, new { ProvinceName = sProvinceName });
    }
  }
}

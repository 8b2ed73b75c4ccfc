/*
 * Reads one file-server row by its FS_ID through the base class Get and returns whatever Get
 * gives, including when no row matches.
 */
using Beyond.Param.Common;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;

namespace Beyond.Business.FMG
{
    /// <summary>
	/// 文件服务器
	/// </summary>
    public class FMG_FileServerBLL : BaseBLL
    {
        /// <summary>
        /// 获取文件服务器信息
        /// </summary>
        /// <returns></returns>
        public Beyond.Entity.DBEntity.FMG_FileServer GetFileServerInfo(int FS_ID)
        {
            return Get<Beyond.Entity.DBEntity.FMG_FileServer>(a => a.FS_ID == FS_ID);
                
        }
    }
}

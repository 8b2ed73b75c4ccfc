/*
 * Carries the CodeType argument for the Pro_GetExpressBillCode stored procedure, with paging
 * inherited from SPPagingEntity.
 */
using System;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.ProParam
{
	/// <summary>
	/// Pro_GetExpressBillCode相关参数
	/// </summary>
	[Serializable]
	[StoredProcedureMapping(Name = "Pro_GetExpressBillCode")]
	public class Pro_GetExpressCodeParam : SPPagingEntity
	{
        ///<summary>
        /// 快递类型
        /// </summary>
		private string _codeType;
        public string CodeType 
		{
            get { return _codeType; }
            // Raises OnMappingPropertyChanged on every set, even when the value is unchanged.
            set {object old = _codeType; _codeType = value; base.OnMappingPropertyChanged("CodeType", old, _codeType); }
        }
	}
}

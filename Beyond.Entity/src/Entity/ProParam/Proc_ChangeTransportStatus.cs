/*
 * Bundles the arguments of the Proc_ChangeTransportStatus stored procedure on top of
 * SPPagingEntity paging: waybill numbers, audit status and remark, creator, operation type, and
 * the old and new status values. Each setter stores the value and raises OnMappingPropertyChanged
 * unconditionally, with no equality, range or null checks.
 */
using System;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.ProParam
{
	/// <summary>
	/// Proc_ChangeTransportStatus相关参数
	/// </summary>
	[Serializable]
	[StoredProcedureMapping(Name = "Proc_ChangeTransportStatus")]
	public class Proc_ChangeTransportStatus : SPPagingEntity
	{
		/// <summary>
		/// 面单号
		/// </summary>
		private string _oddNumbers;
		/// <summary>
		/// 面单号
		/// </summary>
		public string OddNumbers
		{
			get { return _oddNumbers; }
			// OddNumbers is stored exactly as given; the setter does not split, trim or validate
			// it.
			set { object old = _oddNumbers; _oddNumbers = value; base.OnMappingPropertyChanged("OddNumbers", old, _oddNumbers); }
		}
		/// <summary>
		/// 审核状态(1未审核,2审核通过,3审核驳回)
		/// </summary>
		private int _checkStatus;
		/// <summary>
		/// 审核状态(1未审核,2审核通过,3审核驳回)
		/// </summary>
		public int CheckStatus
		{
			get { return _checkStatus; }
			// CheckStatus is a non-nullable int, so an unset value is 0, outside the 1 to 3 range
			// named in its summary. The setter accepts any int.
			set { object old = _checkStatus; _checkStatus = value; base.OnMappingPropertyChanged("CheckStatus", old, _checkStatus); }
		}
		/// <summary>
		/// 创建人
		/// </summary>
		private int _createUser;
		/// <summary>
		/// 创建人
		/// </summary>
		public int CreateUser
		{
			get { return _createUser; }
			set { object old = _createUser; _createUser = value; base.OnMappingPropertyChanged("CreateUser", old, _createUser); }
		}
		/// <summary>
		/// 审核备注
		/// </summary>
		private string _checkRemark;
		/// <summary>
		/// 审核备注
		/// </summary>
		public string CheckRemark
		{
			get { return _checkRemark; }
			set { object old = _checkRemark; _checkRemark = value; base.OnMappingPropertyChanged("CheckRemark", old, _checkRemark); }
		}
		/// <summary>
		/// 操作类型
		/// </summary>
		private int _operationType;
		/// <summary>
		/// 操作类型
		/// </summary>
		public int OperationType
		{
			get { return _operationType; }
			// OperationType accepts any int and defaults to 0.
			set { object old = _operationType; _operationType = value; base.OnMappingPropertyChanged("OperationType", old, _operationType); }
		}
		/// <summary>
		/// 运输类型(1自送，2非自送)
		/// </summary>
		private int _oldCheckStatus;
		/// <summary>
		/// 运输类型(1自送，2非自送)
		/// </summary>
		public int OldCheckStatus
		{
			get { return _oldCheckStatus; }
			// OldCheckStatus and NewCheckStatus are independent fields; nothing here requires them
			// to differ from each other or to match CheckStatus.
			set { object old = _oldCheckStatus; _oldCheckStatus = value; base.OnMappingPropertyChanged("OldCheckStatus", old, _oldCheckStatus); }
		}
		/// <summary>
		/// 新运输类型(1自送，2非自送)
		/// </summary>
		private int _newCheckStatus;
		/// <summary>
		/// 新运输类型(1自送，2非自送)
		/// </summary>
		public int NewCheckStatus
		{
			get { return _newCheckStatus; }
			set { object old = _newCheckStatus; _newCheckStatus = value; base.OnMappingPropertyChanged("NewCheckStatus", old, _newCheckStatus); }
		}
	}

}

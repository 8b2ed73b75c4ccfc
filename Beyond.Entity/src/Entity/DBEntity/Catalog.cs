/*
 * Holds one row of the Catalog table as a mapped entity, with its table, key column and default
 * order taken from the class attributes. Each property setter stores the new value first and then
 * reports the change through the inherited notification methods, passing the property name with
 * the old and new values. A change is reported unless the new value is non-null and equal to the
 * old one, so assigning null always notifies, even over null. Every column except Id also raises
 * the mapping notification.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 数据库表：[Catalog] 实体类，出仓预报：向物流(新邮)创建运单预报后记下的物流单
	/// </summary>
	[Serializable]
	[TableMapping(Name="Catalog",PrimaryKey="Id",DefaultOrderBy=" Id Desc")]
	public class Catalog:BaseEntity
	{
		/// <summary>
		/// Backing field for the auto-increment key; it stays null until a value is assigned.
		/// </summary>
		private int?  _id;

		/// <summary>
		/// Id
		/// [(PK),(AI),(int)]
		/// </summary>
		[ColumnMapping(Name="Id",AutoIncrement=true)]
		public int? Id
		{
			get{ return _id; }
			set{
			    var oldVal = _id;
			    _id = value;
			    // Example: 5 over 5 is skipped, while 5 over 6, or null over null, raises the
			    // event. Unlike the other setters, Id raises only OnPropertyChanged and never the
			    // mapping notification.
			    if (!(value.HasValue && value.Equals(oldVal)))
					  OnPropertyChanged("Id", oldVal, _id);
			}
		}

		private int?  _logisticsTransferMstID;
		/// <summary>
		/// 出货总单ID(Tst_LogisticsTransferMst)
		/// </summary>
		[ColumnMapping(Name="LogisticsTransferMstID")]
		public int? LogisticsTransferMstID
		{
			get{ return _logisticsTransferMstID; }
			set{
			    var oldVal = _logisticsTransferMstID;
			    _logisticsTransferMstID = value;
			    // For nullable ints, Equals compares the wrapped values, so 3 over 3 is silent
			    // while 3 over null or null over 3 notifies.
			    if (!(value.HasValue && value.Equals(oldVal)))
					{
					    // Both notifications get the same old and new values, and the general
					    // property event is raised before the mapping one.
					    OnPropertyChanged("LogisticsTransferMstID", oldVal, _logisticsTransferMstID);
					    OnMappingPropertyChanged("LogisticsTransferMstID", oldVal, _logisticsTransferMstID);
					}
			}
		}

		private string  _transportFormMstCode;
		/// <summary>
		/// 出仓指令(TR_TransportFromMst)的转运单号
		/// </summary>
		[ColumnMapping(Name="TransportFormMstCode")]
		public string TransportFormMstCode
		{
			get{ return _transportFormMstCode; }
			set{
			    var oldVal = _transportFormMstCode;
			    _transportFormMstCode = value;
			    // String Equals is ordinal and case-sensitive here, so changing "ab" to "AB"
			    // notifies, and any null assignment notifies as well.
			    if (!(value != null && value.Equals(oldVal)))
					{
					    OnPropertyChanged("TransportFormMstCode", oldVal, _transportFormMstCode);
					    OnMappingPropertyChanged("TransportFormMstCode", oldVal, _transportFormMstCode);
					}
			}
		}

		private string  _transportFormMstCodes;
		/// <summary>
		/// 商品类别英文名，多个以;分隔
		/// </summary>
		[ColumnMapping(Name="TransportFormMstCodes")]
		public string TransportFormMstCodes
		{
			get{ return _transportFormMstCodes; }
			set{
			    var oldVal = _transportFormMstCodes;
			    _transportFormMstCodes = value;
			    if (!(value != null && value.Equals(oldVal)))
					{
					    OnPropertyChanged("TransportFormMstCodes", oldVal, _transportFormMstCodes);
					    OnMappingPropertyChanged("TransportFormMstCodes", oldVal, _transportFormMstCodes);
					}
			}
		}

		private string  _externalCode;
		/// <summary>
		/// 物流单号(外部单号)
		/// </summary>
		[ColumnMapping(Name="ExternalCode")]
		public string ExternalCode
		{
			get{ return _externalCode; }
			set{
			    var oldVal = _externalCode;
			    _externalCode = value;
			    if (!(value != null && value.Equals(oldVal)))
					{
					    OnPropertyChanged("ExternalCode", oldVal, _externalCode);
					    OnMappingPropertyChanged("ExternalCode", oldVal, _externalCode);
					}
			}
		}

		private int?  _logisticsOpportunityID;
		/// <summary>
		/// 物流公司(WLLogisticsCompany)
		/// </summary>
		[ColumnMapping(Name="LogisticsOpportunityID")]
		public int? LogisticsOpportunityID
		{
			get{ return _logisticsOpportunityID; }
			set{
			    var oldVal = _logisticsOpportunityID;
			    _logisticsOpportunityID = value;
			    if (!(value.HasValue && value.Equals(oldVal)))
					{
					    OnPropertyChanged("LogisticsOpportunityID", oldVal, _logisticsOpportunityID);
					    OnMappingPropertyChanged("LogisticsOpportunityID", oldVal, _logisticsOpportunityID);
					}
			}
		}

		private string  _logisticsOpportunityName;
		/// <summary>
		/// 物流公司名称
		/// </summary>
		[ColumnMapping(Name="LogisticsOpportunityName")]
		public string LogisticsOpportunityName
		{
			get{ return _logisticsOpportunityName; }
			set{
			    var oldVal = _logisticsOpportunityName;
			    _logisticsOpportunityName = value;
			    if (!(value != null && value.Equals(oldVal)))
					{
					    OnPropertyChanged("LogisticsOpportunityName", oldVal, _logisticsOpportunityName);
					    OnMappingPropertyChanged("LogisticsOpportunityName", oldVal, _logisticsOpportunityName);
					}
			}
		}

		private string  _attachUrl;
		/// <summary>
		/// 物流格式化好的物流单
		/// </summary>
		[ColumnMapping(Name="AttachUrl")]
		public string AttachUrl
		{
			get{ return _attachUrl; }
			set{
			    var oldVal = _attachUrl;
			    _attachUrl = value;
			    if (!(value != null && value.Equals(oldVal)))
					{
					    OnPropertyChanged("AttachUrl", oldVal, _attachUrl);
					    OnMappingPropertyChanged("AttachUrl", oldVal, _attachUrl);
					}
			}
		}

		/// <summary>
		/// Reassigning the same status number, for example 20 over 20, raises no notification.
		/// </summary>
		private int?  _transferStatus;
		/// <summary>
		/// 物流单跳转状态：20 已确认预报
		/// </summary>
		[ColumnMapping(Name="TransferStatus")]
		public int? TransferStatus
		{
			get{ return _transferStatus; }
			set{
			    var oldVal = _transferStatus;
			    _transferStatus = value;
			    if (!(value.HasValue && value.Equals(oldVal)))
					{
					    OnPropertyChanged("TransferStatus", oldVal, _transferStatus);
					    OnMappingPropertyChanged("TransferStatus", oldVal, _transferStatus);
					}
			}
		}
	}
}

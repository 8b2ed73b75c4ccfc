/*
 * Maps one row of the Tst_TransportChannel table onto a BaseEntity subclass, with ChannelID as the
 * auto-increment key and ChannelID descending as the default order. Each column is kept in a
 * nullable private field and exposed through a property whose setter stores the new value and
 * then, if the value counts as changed, passes the column name, old value and new value to
 * BaseEntity through OnPropertyChanged. Every column except ChannelID also goes through
 * OnMappingPropertyChanged. Most string setters pass the incoming text through SubStr with a
 * per-column length before storing it.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
/// <summary> 
///表[Tst_TransportChannel]的数据实体类
///</summary>
[Serializable,TableMapping(Name="Tst_TransportChannel",PrimaryKey="ChannelID",DefaultOrderBy=" ChannelID Desc")]
public class Tst_TransportChannel : BaseEntity
{
#region Private Variable

/// <summary>
/// Every backing field is a nullable type or a string, so a column that was never assigned reads as
/// null rather than as 0, false or DateTime.MinValue.
/// </summary>
private string _channelCode;
private string _channelName;
private string _categoryPath;
private short? _statusFlag;
private DateTime? _createTime;
private int? _createUser;
private DateTime? _updateTime;
private int? _updateUser;
private int? _deleteUser;
private DateTime? _deleteTime;
private string _checkpoint;
private int? _parentChannelID;
private bool? _hasFrontShow;
private string _channelLogo;
private int? _channelFrontSort;
private string _channelWarehouseBind;
private string _channelHistory;
private string _channelFrontName;
private string _channelTimeRemark;
private string _channelPayRemark;
private bool? _hasChildChannel;
private bool? _hasSpecialChannel;
private bool? _hasUploadIDCard;
private string _channelDocuments;
private int? _maxTransportCount;
private string _productCode;
private string _cDescription;
private bool? _displayDisableCategory;
private int? _transportWay;
private string _domesticTimeSpan;
private bool? _timeSeparate;
private bool? _hasChannel;
private string _cultureInfoStr;
private int? _isCarryPort;
private decimal? _declaredValueLimit;
private decimal? _weightLimit;
private bool? _needSpecAndBrand;
/// <summary>
/// This is the key field, declared among the other columns; the ChannelID property reads and writes
/// it.
/// </summary>
private int? _channelID;
private bool? _isRushProduct;
private decimal? _singleDeclaredValueLimit;
private bool? _yearLimit;

#endregion

#region Primary key property

/// <summary>
/// 属性 [ChannelID]/模块
/// </summary>
[ColumnMapping(Name = "ChannelID",AutoIncrement = true)]
public int? ChannelID
{
// The getter returns the stored key unchanged, so a new entity reports null until something
// assigns the key.
get
{
return _channelID;
}
// Unlike every other setter in this class, this one raises only OnPropertyChanged and never
// OnMappingPropertyChanged, so a change to the key reaches BaseEntity through one notification
// instead of two.
set
{
var oldValue = _channelID;
_channelID = value;

// Assigning null always raises the event, even when the key was already null, because
// !value.HasValue short-circuits before any comparison; a non-null value raises it only when it
// differs from the old one.
if (!value.HasValue||!value.Equals(oldValue))
{
OnPropertyChanged("ChannelID", oldValue, _channelID);
}
}
}

#endregion
#region Property

/// <summary>
/// 属性 [ChannelCode]/
/// </summary>
[ColumnMapping(Name = "ChannelCode")]
public string ChannelCode
{
// The setter remembers the old stored value, stores the SubStr result, and then decides whether
// anything changed.
set
{
var oldValue = _channelCode;
// The length passed to SubStr is this column's cap of 20; other string columns use their own caps,
// from 10 for ProductCode up to 4000 for ChannelHistory.
_channelCode = value.SubStr(20);
// The test compares the incoming value, not the SubStr result, with the previously stored value.
// If SubStr returned a different string for a long input, assigning that same long input a second
// time still compares unequal, so both events fire again.
if (value==null||!value.Equals(oldValue))
{
OnPropertyChanged("ChannelCode", oldValue, _channelCode);
// This second notification follows OnPropertyChanged on every non-key column and receives the same
// old and stored values.
OnMappingPropertyChanged("ChannelCode",oldValue,_channelCode);
}
}
get { return _channelCode; }
}

/// <summary>
/// 属性 [ChannelName]/
/// </summary>
[ColumnMapping(Name = "ChannelName")]
public string ChannelName
{
set
{
var oldValue = _channelName;
// ChannelName is capped at 50 through SubStr before it is stored.
_channelName = value.SubStr(50);
if (value==null||!value.Equals(oldValue))
{
OnPropertyChanged("ChannelName", oldValue, _channelName);
OnMappingPropertyChanged("ChannelName",oldValue,_channelName);
}
}
get { return _channelName; }
}

/// <summary>
/// 属性 [CategoryPath]/
/// </summary>
[ColumnMapping(Name = "CategoryPath")]
public string CategoryPath
{
set
{
var oldValue = _categoryPath;
// CategoryPath allows up to 500 through SubStr, the largest cap among the short text columns.
_categoryPath = value.SubStr(500);
if (value==null||!value.Equals(oldValue))
{
OnPropertyChanged("CategoryPath", oldValue, _categoryPath);
OnMappingPropertyChanged("CategoryPath",oldValue,_categoryPath);
}
}
get { return _categoryPath; }
}

/// <summary>
/// 属性 [StatusFlag]//状态(1有效，0删除)
/// </summary>
[ColumnMapping(Name = "StatusFlag")]
public short? StatusFlag
{
set
{
var oldValue = _statusFlag;
_statusFlag = value;

// Example: StatusFlag holds 1 and 1 is assigned again, so HasValue is true and Equals returns
// true, and no event fires. Assigning 0 fires both events with old 1 and new 0. Assigning null
// fires them even if the field was already null.
if (!value.HasValue||!value.Equals(oldValue))
{
OnPropertyChanged("StatusFlag", oldValue, _statusFlag);
OnMappingPropertyChanged("StatusFlag",oldValue,_statusFlag);
}
}
get { return _statusFlag; }
}

/// <summary>
/// 属性 [CreateTime]/
/// </summary>
[ColumnMapping(Name = "CreateTime")]
public DateTime? CreateTime
{
set
{
var oldValue = _createTime;
_createTime = value;

// DateTime? equality compares the full value, so two timestamps that differ only in ticks count as
// a change and raise both events.
if (!value.HasValue||!value.Equals(oldValue))
{
OnPropertyChanged("CreateTime", oldValue, _createTime);
OnMappingPropertyChanged("CreateTime",oldValue,_createTime);
}
}
get { return _createTime; }
}

/// <summary>
/// 属性 [CreateUser]/
/// </summary>
[ColumnMapping(Name = "CreateUser")]
public int? CreateUser
{
set
{
var oldValue = _createUser;
_createUser = value;

if (!value.HasValue||!value.Equals(oldValue))
{
OnPropertyChanged("CreateUser", oldValue, _createUser);
OnMappingPropertyChanged("CreateUser",oldValue,_createUser);
}
}
get { return _createUser; }
}

/// <summary>
/// 属性 [UpdateTime]/
/// </summary>
[ColumnMapping(Name = "UpdateTime")]
public DateTime? UpdateTime
{
set
{
var oldValue = _updateTime;
_updateTime = value;

if (!value.HasValue||!value.Equals(oldValue))
{
OnPropertyChanged("UpdateTime", oldValue, _updateTime);
OnMappingPropertyChanged("UpdateTime",oldValue,_updateTime);
}
}
get { return _updateTime; }
}

/// <summary>
/// 属性 [UpdateUser]/
/// </summary>
[ColumnMapping(Name = "UpdateUser")]
public int? UpdateUser
{
set
{
var oldValue = _updateUser;
_updateUser = value;

if (!value.HasValue||!value.Equals(oldValue))
{
OnPropertyChanged("UpdateUser", oldValue, _updateUser);
OnMappingPropertyChanged("UpdateUser",oldValue,_updateUser);
}
}
get { return _updateUser; }
}

/// <summary>
/// 属性 [DeleteUser]/
/// </summary>
[ColumnMapping(Name = "DeleteUser")]
public int? DeleteUser
{
set
{
var oldValue = _deleteUser;
// DeleteUser follows the same pattern as the other int? columns; nothing here ties it to
// DeleteTime or StatusFlag, so callers must set related audit fields themselves.
_deleteUser = value;

if (!value.HasValue||!value.Equals(oldValue))
{
OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
OnMappingPropertyChanged("DeleteUser",oldValue,_deleteUser);
}
}
get { return _deleteUser; }
}

/// <summary>
/// 属性 [DeleteTime]/
/// </summary>
[ColumnMapping(Name = "DeleteTime")]
public DateTime? DeleteTime
{
set
{
var oldValue = _deleteTime;
_deleteTime = value;

if (!value.HasValue||!value.Equals(oldValue))
{
OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
OnMappingPropertyChanged("DeleteTime",oldValue,_deleteTime);
}
}
get { return _deleteTime; }
}

/// <summary>
/// 属性 [Checkpoint]/
/// </summary>
[ColumnMapping(Name = "Checkpoint")]
public string Checkpoint
{
set
{
var oldValue = _checkpoint;
// Checkpoint is capped at 200 through SubStr; the stored value, not the caller's input, is what
// the getter returns.
_checkpoint = value.SubStr(200);
if (value==null||!value.Equals(oldValue))
{
OnPropertyChanged("Checkpoint", oldValue, _checkpoint);
OnMappingPropertyChanged("Checkpoint",oldValue,_checkpoint);
}
}
get { return _checkpoint; }
}

/// <summary>
/// 属性 [ParentChannelID]/
/// </summary>
[ColumnMapping(Name = "ParentChannelID")]
public int? ParentChannelID
{
set
{
var oldValue = _parentChannelID;
// ParentChannelID is stored as given with no check that it differs from ChannelID or refers to an
// existing row.
_parentChannelID = value;

if (!value.HasValue||!value.Equals(oldValue))
{
OnPropertyChanged("ParentChannelID", oldValue, _parentChannelID);
OnMappingPropertyChanged("ParentChannelID",oldValue,_parentChannelID);
}
}
get { return _parentChannelID; }
}

/// <summary>
/// 属性 [HasFrontShow]/
/// </summary>
[ColumnMapping(Name = "HasFrontShow")]
public bool? HasFrontShow
{
set
{
var oldValue = _hasFrontShow;
_hasFrontShow = value;

if (!value.HasValue||!value.Equals(oldValue))
{
OnPropertyChanged("HasFrontShow", oldValue, _hasFrontShow);
OnMappingPropertyChanged("HasFrontShow",oldValue,_hasFrontShow);
}
}
get { return _hasFrontShow; }
}

/// <summary>
/// 属性 [ChannelLogo]/
/// </summary>
[ColumnMapping(Name = "ChannelLogo")]
public string ChannelLogo
{
set
{
var oldValue = _channelLogo;
// ChannelLogo is the only string column stored without SubStr, so whatever length the caller
// supplies is kept and compared as is.
_channelLogo = value;
if (value==null||!value.Equals(oldValue))
{
OnPropertyChanged("ChannelLogo", oldValue, _channelLogo);
OnMappingPropertyChanged("ChannelLogo",oldValue,_channelLogo);
}
}
get { return _channelLogo; }
}

/// <summary>
/// 属性 [ChannelFrontSort]/
/// </summary>
[ColumnMapping(Name = "ChannelFrontSort")]
public int? ChannelFrontSort
{
set
{
var oldValue = _channelFrontSort;
_channelFrontSort = value;

if (!value.HasValue||!value.Equals(oldValue))
{
OnPropertyChanged("ChannelFrontSort", oldValue, _channelFrontSort);
OnMappingPropertyChanged("ChannelFrontSort",oldValue,_channelFrontSort);
}
}
get { return _channelFrontSort; }
}

/// <summary>
/// 属性 [ChannelWarehouseBind]/
/// </summary>
[ColumnMapping(Name = "ChannelWarehouseBind")]
public string ChannelWarehouseBind
{
set
{
var oldValue = _channelWarehouseBind;
_channelWarehouseBind = value.SubStr(100);
if (value==null||!value.Equals(oldValue))
{
OnPropertyChanged("ChannelWarehouseBind", oldValue, _channelWarehouseBind);
OnMappingPropertyChanged("ChannelWarehouseBind",oldValue,_channelWarehouseBind);
}
}
get { return _channelWarehouseBind; }
}

/// <summary>
/// 属性 [ChannelHistory]/
/// </summary>
[ColumnMapping(Name = "ChannelHistory")]
public string ChannelHistory
{
set
{
var oldValue = _channelHistory;
// ChannelHistory has the largest SubStr cap, 4000.
_channelHistory = value.SubStr(4000);
if (value==null||!value.Equals(oldValue))
{
OnPropertyChanged("ChannelHistory", oldValue, _channelHistory);
OnMappingPropertyChanged("ChannelHistory",oldValue,_channelHistory);
}
}
get { return _channelHistory; }
}

/// <summary>
/// 属性 [ChannelFrontName]/
/// </summary>
[ColumnMapping(Name = "ChannelFrontName")]
public string ChannelFrontName
{
set
{
var oldValue = _channelFrontName;
_channelFrontName = value.SubStr(200);
if (value==null||!value.Equals(oldValue))
{
OnPropertyChanged("ChannelFrontName", oldValue, _channelFrontName);
OnMappingPropertyChanged("ChannelFrontName",oldValue,_channelFrontName);
}
}
get { return _channelFrontName; }
}

/// <summary>
/// 属性 [ChannelTimeRemark]/
/// </summary>
[ColumnMapping(Name = "ChannelTimeRemark")]
public string ChannelTimeRemark
{
set
{
var oldValue = _channelTimeRemark;
// ChannelTimeRemark and ChannelPayRemark both use a cap of 2000 through SubStr.
_channelTimeRemark = value.SubStr(2000);
if (value==null||!value.Equals(oldValue))
{
OnPropertyChanged("ChannelTimeRemark", oldValue, _channelTimeRemark);
OnMappingPropertyChanged("ChannelTimeRemark",oldValue,_channelTimeRemark);
}
}
get { return _channelTimeRemark; }
}

/// <summary>
/// 属性 [ChannelPayRemark]/
/// </summary>
[ColumnMapping(Name = "ChannelPayRemark")]
public string ChannelPayRemark
{
set
{
var oldValue = _channelPayRemark;
_channelPayRemark = value.SubStr(2000);
if (value==null||!value.Equals(oldValue))
{
OnPropertyChanged("ChannelPayRemark", oldValue, _channelPayRemark);
OnMappingPropertyChanged("ChannelPayRemark",oldValue,_channelPayRemark);
}
}
get { return _channelPayRemark; }
}

/// <summary>
/// 属性 [HasChildChannel]/
/// </summary>
[ColumnMapping(Name = "HasChildChannel")]
public bool? HasChildChannel
{
set
{
var oldValue = _hasChildChannel;
_hasChildChannel = value;

if (!value.HasValue||!value.Equals(oldValue))
{
OnPropertyChanged("HasChildChannel", oldValue, _hasChildChannel);
OnMappingPropertyChanged("HasChildChannel",oldValue,_hasChildChannel);
}
}
get { return _hasChildChannel; }
}

/// <summary>
/// 属性 [HasSpecialChannel]/
/// </summary>
[ColumnMapping(Name = "HasSpecialChannel")]
public bool? HasSpecialChannel
{
set
{
var oldValue = _hasSpecialChannel;
_hasSpecialChannel = value;

if (!value.HasValue||!value.Equals(oldValue))
{
OnPropertyChanged("HasSpecialChannel", oldValue, _hasSpecialChannel);
OnMappingPropertyChanged("HasSpecialChannel",oldValue,_hasSpecialChannel);
}
}
get { return _hasSpecialChannel; }
}

/// <summary>
/// 属性 [HasUploadIDCard]/
/// </summary>
[ColumnMapping(Name = "HasUploadIDCard")]
public bool? HasUploadIDCard
{
set
{
var oldValue = _hasUploadIDCard;
_hasUploadIDCard = value;

if (!value.HasValue||!value.Equals(oldValue))
{
OnPropertyChanged("HasUploadIDCard", oldValue, _hasUploadIDCard);
OnMappingPropertyChanged("HasUploadIDCard",oldValue,_hasUploadIDCard);
}
}
get { return _hasUploadIDCard; }
}

/// <summary>
/// 属性 [ChannelDocuments]/
/// </summary>
[ColumnMapping(Name = "ChannelDocuments")]
public string ChannelDocuments
{
set
{
var oldValue = _channelDocuments;
// ChannelDocuments is capped at 1000 through SubStr.
_channelDocuments = value.SubStr(1000);
if (value==null||!value.Equals(oldValue))
{
OnPropertyChanged("ChannelDocuments", oldValue, _channelDocuments);
OnMappingPropertyChanged("ChannelDocuments",oldValue,_channelDocuments);
}
}
get { return _channelDocuments; }
}

/// <summary>
/// 属性 [MaxTransportCount]/
/// </summary>
[ColumnMapping(Name = "MaxTransportCount")]
public int? MaxTransportCount
{
set
{
var oldValue = _maxTransportCount;
_maxTransportCount = value;

if (!value.HasValue||!value.Equals(oldValue))
{
OnPropertyChanged("MaxTransportCount", oldValue, _maxTransportCount);
OnMappingPropertyChanged("MaxTransportCount",oldValue,_maxTransportCount);
}
}
get { return _maxTransportCount; }
}

/// <summary>
/// 属性 [ProductCode]/
/// </summary>
[ColumnMapping(Name = "ProductCode")]
public string ProductCode
{
set
{
var oldValue = _productCode;
// ProductCode has the smallest cap, 10, so inputs longer than that are the most likely to compare
// unequal on every repeat assignment.
_productCode = value.SubStr(10);
if (value==null||!value.Equals(oldValue))
{
OnPropertyChanged("ProductCode", oldValue, _productCode);
OnMappingPropertyChanged("ProductCode",oldValue,_productCode);
}
}
get { return _productCode; }
}

/// <summary>
/// 属性 [cDescription]/
/// </summary>
[ColumnMapping(Name = "cDescription")]
public string cDescription
{
set
{
var oldValue = _cDescription;
// The property keeps the lowercase name cDescription, the same as its mapped column, and is capped
// at 2000.
_cDescription = value.SubStr(2000);
if (value==null||!value.Equals(oldValue))
{
OnPropertyChanged("cDescription", oldValue, _cDescription);
OnMappingPropertyChanged("cDescription",oldValue,_cDescription);
}
}
get { return _cDescription; }
}

/// <summary>
/// 属性 [DisplayDisableCategory]/已禁用的呈现方式--未使用过
/// </summary>
[ColumnMapping(Name = "DisplayDisableCategory")]
public bool? DisplayDisableCategory
{
set
{
var oldValue = _displayDisableCategory;
_displayDisableCategory = value;

if (!value.HasValue||!value.Equals(oldValue))
{
OnPropertyChanged("DisplayDisableCategory", oldValue, _displayDisableCategory);
OnMappingPropertyChanged("DisplayDisableCategory",oldValue,_displayDisableCategory);
}
}
get { return _displayDisableCategory; }
}

/// <summary>
/// 属性 [TransportWay]/0:优先直邮 1:24小时直邮 2:48小时直邮 3:72小时直邮 4:超72小时直邮
/// </summary>
[ColumnMapping(Name = "TransportWay")]
public int? TransportWay
{
set
{
var oldValue = _transportWay;
// TransportWay accepts any int; the ranges listed in its summary are not checked here.
_transportWay = value;

if (!value.HasValue||!value.Equals(oldValue))
{
OnPropertyChanged("TransportWay", oldValue, _transportWay);
OnMappingPropertyChanged("TransportWay",oldValue,_transportWay);
}
}
get { return _transportWay; }
}

/// <summary>
/// 属性 [DomesticTimeSpan]/
/// </summary>
[ColumnMapping(Name = "DomesticTimeSpan")]
public string DomesticTimeSpan
{
set
{
var oldValue = _domesticTimeSpan;
_domesticTimeSpan = value.SubStr(200);
if (value==null||!value.Equals(oldValue))
{
OnPropertyChanged("DomesticTimeSpan", oldValue, _domesticTimeSpan);
OnMappingPropertyChanged("DomesticTimeSpan",oldValue,_domesticTimeSpan);
}
}
get { return _domesticTimeSpan; }
}

/// <summary>
/// 属性 [TimeSeparate]/
/// </summary>
[ColumnMapping(Name = "TimeSeparate")]
public bool? TimeSeparate
{
set
{
var oldValue = _timeSeparate;
_timeSeparate = value;

if (!value.HasValue||!value.Equals(oldValue))
{
OnPropertyChanged("TimeSeparate", oldValue, _timeSeparate);
OnMappingPropertyChanged("TimeSeparate",oldValue,_timeSeparate);
}
}
get { return _timeSeparate; }
}

/// <summary>
/// 属性 [HasChannel]/
/// </summary>
[ColumnMapping(Name = "HasChannel")]
public bool? hasChannel
{
// The public property is named hasChannel in lowercase, but the column mapping and both event
// names use HasChannel. Code that matches on the event name sees HasChannel, while C# callers must
// write hasChannel.
set
{
var oldValue = _hasChannel;
_hasChannel = value;

if (!value.HasValue||!value.Equals(oldValue))
{
// The literal "HasChannel" passed here is what BaseEntity receives, not the C# property name.
OnPropertyChanged("HasChannel", oldValue, _hasChannel);
OnMappingPropertyChanged("HasChannel",oldValue,_hasChannel);
}
}
get { return _hasChannel; }
}

/// <summary>
/// 属性 [CultureInfoStr]/
/// </summary>
[ColumnMapping(Name = "CultureInfoStr")]
public string CultureInfoStr
{
set
{
var oldValue = _cultureInfoStr;
// CultureInfoStr is capped at 20 through SubStr, the same as ChannelCode.
_cultureInfoStr = value.SubStr(20);
if (value==null||!value.Equals(oldValue))
{
OnPropertyChanged("CultureInfoStr", oldValue, _cultureInfoStr);
OnMappingPropertyChanged("CultureInfoStr",oldValue,_cultureInfoStr);
}
}
get { return _cultureInfoStr; }
}

/// <summary>
/// 属性 [IsCarryPort]/
/// </summary>
[ColumnMapping(Name = "IsCarryPort")]
public int? IsCarryPort
{
set
{
var oldValue = _isCarryPort;
// IsCarryPort is an int? despite its Is prefix, so any integer is stored, not just 0 or 1.
_isCarryPort = value;

if (!value.HasValue||!value.Equals(oldValue))
{
OnPropertyChanged("IsCarryPort", oldValue, _isCarryPort);
OnMappingPropertyChanged("IsCarryPort",oldValue,_isCarryPort);
}
}
get { return _isCarryPort; }
}

/// <summary>
/// 属性 [DeclaredValueLimit]/
/// </summary>
[ColumnMapping(Name = "DeclaredValueLimit")]
public decimal? DeclaredValueLimit
{
set
{
var oldValue = _declaredValueLimit;
// decimal equality compares numeric value, so replacing 1.0 with 1.00 counts as unchanged and
// fires no event, although the scale differs.
_declaredValueLimit = value;

if (!value.HasValue||!value.Equals(oldValue))
{
OnPropertyChanged("DeclaredValueLimit", oldValue, _declaredValueLimit);
OnMappingPropertyChanged("DeclaredValueLimit",oldValue,_declaredValueLimit);
}
}
get { return _declaredValueLimit; }
}

/// <summary>
/// 属性 [WeightLimit]/
/// </summary>
[ColumnMapping(Name = "WeightLimit")]
public decimal? WeightLimit
{
set
{
var oldValue = _weightLimit;
// WeightLimit uses the same decimal comparison, so only a change in numeric value or an assignment
// of null raises the events.
_weightLimit = value;

if (!value.HasValue||!value.Equals(oldValue))
{
OnPropertyChanged("WeightLimit", oldValue, _weightLimit);
OnMappingPropertyChanged("WeightLimit",oldValue,_weightLimit);
}
}
get { return _weightLimit; }
}

/// <summary>
/// 属性 [NeedSpecAndBrand]/
/// </summary>
[ColumnMapping(Name = "NeedSpecAndBrand")]
public bool? NeedSpecAndBrand
{
set
{
var oldValue = _needSpecAndBrand;
_needSpecAndBrand = value;

if (!value.HasValue||!value.Equals(oldValue))
{
OnPropertyChanged("NeedSpecAndBrand", oldValue, _needSpecAndBrand);
OnMappingPropertyChanged("NeedSpecAndBrand",oldValue,_needSpecAndBrand);
}
}
get { return _needSpecAndBrand; }
}

/// <summary>
/// 属性 [IsRushProduct]/
/// </summary>
[ColumnMapping(Name = "IsRushProduct")]
public bool? IsRushProduct
{
set
{
var oldValue = _isRushProduct;
// IsRushProduct, like the other bool? columns, has three states, and each assignment of null
// raises both events again.
_isRushProduct = value;

if (!value.HasValue||!value.Equals(oldValue))
{
OnPropertyChanged("IsRushProduct", oldValue, _isRushProduct);
OnMappingPropertyChanged("IsRushProduct",oldValue,_isRushProduct);
}
}
get { return _isRushProduct; }
}

/// <summary>
/// 属性 [SingleDeclaredValueLimit]/
/// </summary>
[ColumnMapping(Name = "SingleDeclaredValueLimit")]
public decimal? SingleDeclaredValueLimit
{
set
{
var oldValue = _singleDeclaredValueLimit;
// SingleDeclaredValueLimit is stored independently of DeclaredValueLimit; nothing here checks one
// limit against the other.
_singleDeclaredValueLimit = value;

if (!value.HasValue||!value.Equals(oldValue))
{
OnPropertyChanged("SingleDeclaredValueLimit", oldValue, _singleDeclaredValueLimit);
OnMappingPropertyChanged("SingleDeclaredValueLimit",oldValue,_singleDeclaredValueLimit);
}
}
get { return _singleDeclaredValueLimit; }
}

/// <summary>
/// 属性 [YearLimit]/
/// </summary>
[ColumnMapping(Name = "YearLimit")]
public bool? YearLimit
{
set
{
var oldValue = _yearLimit;
// YearLimit is the last mapped column. Like every non-key setter, it stores first and notifies
// afterward, so a handler reading the property sees the new value.
_yearLimit = value;

if (!value.HasValue||!value.Equals(oldValue))
{
OnPropertyChanged("YearLimit", oldValue, _yearLimit);
OnMappingPropertyChanged("YearLimit",oldValue,_yearLimit);
}
}
get { return _yearLimit; }
}

#endregion
}
}

/*
 * Turns rows returned by a SQL query into email, SMS and WebChatTemplateCode dispatch jobs and
 * pushes them in a single batch. SendNotice builds the stored-procedure call from a transfer id
 * and passes it to SendNoticeBySql. SendNoticeBySql loads the rows, keeps one row per order code,
 * skips rows whose form belongs to the new-order flow, and lets ToDataParams append jobs to a
 * shared list. ToDataParams reads template codes, recipients and tag values by column name through
 * GetColValue, which returns an empty string for missing columns unless told to throw.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MariaDbSqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using Beyond.Business.Common;
using Beyond.Business.Dapper;
using Beyond.Common;
using Hqew.DMSFrame.Entity;
using Newtonsoft.Json;
using QUADARIO.EntityDto;

namespace Beyond.Business.Data
{
	public class NoticeData : Hqew.DMSFrame.BLL.BaseBLL
	{
		/// <summary>
		/// 运输单状态变更时,消息参数设置表中值对应的列.
		/// </summary>
		private const string EmailTemplateCode = "EmailTemplateCode";
		private const string SmsTemplateCode = "SmsTemplateCode";
		private const string WebChatTemplateCode = "WebChatTemplateCode";
		private const string TransportOrderCode = "TransportOrderCode";
		private const string OSDeliveryCode = "OSDeliveryCode";
		private const string ParamKeys = "ParamKeys";

		private const string ToEmail = "ToEmail";  //下单人的
		private const string ToEMail = "ToEMail";   //收件人的
		private const string ToMobile = "ToMobile";
		private const string IsMerger = "IsMerger";
		private const string ToUserID = "ToUserID";
		/// <summary>
		/// The constant is named CountryID, but the column it reads is "ToCountryID".
		/// </summary>
		private const string CountryID = "ToCountryID";   //收件人国家

		private const string TransportFormName = "TransportFormName";

		/// <summary>
		/// 要替换模板中标签键的正则表达式
		/// </summary>
		public const string TagCodeRegx = @"\{(?<val>[\s\S]*?)\}";
		/// <summary>
		/// Job key layout recipient-template-order. For example, recipient R, template T1 and order
		/// O9 give "R-T1-O9".
		/// </summary>
		private const string FormatCode = "{0}-{1}-{2}";

		public ResultMessage SendNotice(int? sLogisticsTransferMstID)
		{
			// A null id or one below 1 is rejected with result code 2 before any query runs.
			if (!(sLogisticsTransferMstID.HasValue) || sLogisticsTransferMstID < 1)
			{
				return new ResultMessage(2, "LogisticsTransferMstID参数为空或小于1");
			}
			string sbSql = "EXEC sp_GetLogisticsNotPayData2 @LogisticsTransferMstID={0} ";
			// The id is formatted into the statement text, so an id of 15 yields "EXEC
			// sp_GetLogisticsNotPayData2 @LogisticsTransferMstID=15 ".
			sbSql = string.Format(sbSql, sLogisticsTransferMstID);
			return SendNoticeBySql(sbSql);
		}

		public ResultMessage SendNoticeBySql(string sSql)
		{
			if (string.IsNullOrEmpty(sSql))
			{
				return new ResultMessage(2, "sSql参数为空");
			}

			var listParam = new List<DispatchDataParams>();
			var listNewOrders = new List<string>();
			var dataTable = DbHelper.GetDataTable(sSql);
			if (dataTable != null && dataTable.Rows != null && dataTable.Rows.Count > 0)
			{
				var cols = dataTable.Columns;
				foreach (DataRow row in dataTable.Rows)
				{
					// Compared exactly and case-sensitively against "1" and "true"; any other
					// value, including a missing column, selects OSDeliveryCode.
					var bLocalorder = GetColValue(cols, row, IsMerger);
					//是合单运单时,记录保存的是运输单号.
					string sOrderCode = ("1" == bLocalorder || "true" == bLocalorder)
						? GetColValue(cols, row, TransportOrderCode)
						: GetColValue(cols, row, OSDeliveryCode);
					// Only the first row for each order code produces jobs; later rows with the
					// same code are skipped before any column is read.
					if (listNewOrders.Contains(sOrderCode))
					{
						continue;
					}
					// Rows with an empty order code are skipped and not recorded in the seen list.
					if (string.IsNullOrEmpty(sOrderCode))
					{
						continue;
					}
					listNewOrders.Add(sOrderCode);

					var sTransportFormName = GetColValue(cols, row, TransportFormName);
					//走新流程的不发小时件
					if (string.IsNullOrEmpty(sTransportFormName) || !BaseClassBLL.IsFromNewOrder(sTransportFormName))
					{
						ToDataParams(listParam, cols, row);
					}
				}
			}
			// Called even when no rows or no jobs were found, in which case an empty list is
			// pushed.
			return PushToJobManager.PushMessageBatch(listParam, false); 
		}

		public string GetColValue(DataColumnCollection cols, DataRow row, string name, bool isNeedThrowException = false)
		{
			// A missing column or a null row/column set returns "" unless the caller asks for an
			// exception.
			if (!(CheckExists(cols, row, name)))
			{
				if (isNeedThrowException)
					throw new CustomException("指定列不存在 " + name, null);
				return "";
			}
			string sValue = row[name].ToString();
			//格式化数值.
			if ((name.Contains("Amount") || name.Contains("amount"))
				&& Regex.IsMatch(sValue, "^\\d+(\\.\\d+)?"))
			{
				// Columns whose name contains "Amount" or "amount" and whose text starts with
				// digits are reformatted with two decimals. For example, a decimal 12.5 becomes
				// "12.50".
				sValue = string.Format("{0:F2}", row[name]);
			}
			return sValue;
		}

		public bool CheckExists(DataColumnCollection cols, DataRow row, string name)
		{
			// True only when row and columns are present and the name is a non-empty existing
			// column.
			if (row == null || cols == null || !cols.Contains(name) || string.IsNullOrEmpty(name))
				return false;
			return true;
		}

		/// <summary>
		/// 处理ParamKeys中的tag 与 取值
		/// </summary>
		/// <param name="pushList"></param>
		/// <param name="cols"></param>
		/// <param name="row"></param>
		public void ToDataParams(List<DispatchDataParams> pushList, DataColumnCollection cols, DataRow row)
		{
			string sPushType = "";
			string sParamData = "";
			var dict = new Dictionary<string, string>();
			var keyData = "";
			var sTransportOrderCode = GetColValue(cols, row, TransportOrderCode);
			// ParamKeys is required; a row without that column throws CustomException.
			var sParamKeys = GetColValue(cols, row, ParamKeys, true);
			//运输单里所有标签键.
			var items = sParamKeys.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
					.Where(sTag => !dict.ContainsKey(sTag))
					.Distinct();
			// Each comma-separated key becomes a template tag whose value is read from the column
			// of the same name. For example, "OrderNo,Amount,,OrderNo" gives two tags, and a key
			// with no matching column gets "".
			foreach (var sParamKey in items)
			{
				dict.Add(sParamKey, GetColValue(cols, row, sParamKey));
			}
			//日期比较特殊
			if (!dict.ContainsKey("date"))
				dict.Add("date", DateTime.Now.ToString("yyyy-MM-dd"));
			//根据邮件模板发邮件.
			var sEmailTemplateCode = GetColValue(cols, row, EmailTemplateCode);
			if (!string.IsNullOrEmpty(sEmailTemplateCode))
			{
				// Once an email template is set, the ToEMail column must exist or this throws. An
				// empty address means no email job is created.
				var sToEmail = GetColValue(cols, row, ToEMail, true);
				if (!string.IsNullOrEmpty(sToEmail))
				{
					sPushType = "SendMailByJobs";
					sParamData = JsonConvert.SerializeObject(new MailParams()
						{
							TemplateCode = sEmailTemplateCode,
							ToUserGuid = Guid.Empty,
							ToUserID = !CheckExists(cols, row, ToUserID) ? 0 : int.Parse(row[ToUserID].ToString()),
							ToEMail = sToEmail,
							BodyTagParam = dict
						}
						);
					// ToUserID is parsed with int.Parse when its column exists and falls back to 0
					// otherwise; the SMS job below uses the same pattern for the country,
					// defaulting to 1.
					keyData = string.Format(FormatCode, sToEmail, sEmailTemplateCode, sTransportOrderCode);
					if (!(string.IsNullOrEmpty(sPushType) || string.IsNullOrEmpty(sParamData)))
					{
						pushList.Add(new DispatchDataParams()
							{
								PushType = sPushType,
								KeyData = keyData,
								ParamsData = sParamData,
								PlanSendTime = DateTime.Now
							});
					}
				}
			}

			//根据短信模板发短信.
			var sSmsTemplateCode = GetColValue(cols, row, SmsTemplateCode);
			if (!string.IsNullOrEmpty(sSmsTemplateCode))
			{
				var sToMobile = GetColValue(cols, row, ToMobile, true);
				if (!string.IsNullOrEmpty(sToMobile))
				{
					sPushType = "SendSmsByJobs";
					sParamData = JsonConvert.SerializeObject(new SendSmsParams()
						{
							TemplateCode = sSmsTemplateCode,
							CountryID = !CheckExists(cols, row, CountryID) ? 1 : int.Parse(row[CountryID].ToString()),
							TelNumbers = sToMobile,
							BodyTagParam = dict
						}
						);
					keyData = string.Format(FormatCode, sToMobile, sSmsTemplateCode, sTransportOrderCode);
					if (!(string.IsNullOrEmpty(sPushType) || string.IsNullOrEmpty(sParamData)))
					{
						var planTime = DateTime.Now;
						// For "DDU" tax mode, an SMS planned after 22:59 is moved to 09:00 the
						// next day. A job at 23:15 is therefore planned for 09:00 tomorrow, while
						// a job at 22:40 is planned for now.
						if (GetColValue(cols, row, "TaxMode") == "DDU")
						{
							planTime = planTime.Hour > 22 ? DateTime.Parse(planTime.AddDays(1).ToString("yyyy-MM-dd 09:00:00")) : planTime;
						}

						pushList.Add(new DispatchDataParams()
							{
								PushType = sPushType,
								KeyData = keyData,
								ParamsData = sParamData,
								PlanSendTime = planTime
							});
					}
				}
			}

			

			//再根据微信模板发微信.
			var sWebChatTemplateCode = GetColValue(cols, row, WebChatTemplateCode);
			if (!string.IsNullOrEmpty(sWebChatTemplateCode))
			{
				sPushType = "SendWebChartJobs";
				sParamData = JsonConvert.SerializeObject(new WeiXinDataParms()
					{
						ActionName = sWebChatTemplateCode
					}
					);
				// This channel has no recipient column, so its key starts with an empty segment,
				// such as "-W1-O9", and only the template code is serialized.
				keyData = string.Format(FormatCode, "", sWebChatTemplateCode, sTransportOrderCode);
				if (!(string.IsNullOrEmpty(sPushType) || string.IsNullOrEmpty(sParamData)))
				{
					pushList.Add(new DispatchDataParams()
						{
							PushType = sPushType,
							KeyData = keyData,
							ParamsData = sParamData,
							PlanSendTime = DateTime.Now
						});
				}
			}

			
		}
	}
}

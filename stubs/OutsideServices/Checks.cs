// Stand-in for the checking and partner services: Baidu Translate (AppSettings BaiDu_APIUrl), the ID-card check
// (AppSettings app_Verify, VerifyManager.VerifyIDcard), and the Sys_KeyValueCommon addresses: the risk service
// (RiskValidateConfig/DomainUrl + /rule/validate), the ID/phone/address duplicate check (Common/Check), and the pushes
// whose answers are only logged or flag-checked (JingDong/SendFail, WarehouseNo7/updateUrl, PushSGWarehouse*,
// GyPushConfig/PushUrl, RiskValidateBis/PushToDowJonesUrl), and the DingTalk to-do gateway (AppSettings url4px_todo).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.International.Converters.TraditionalChineseToSimplifiedConverter;

namespace OutsideServices
{
    public static class Checks
    {
        /// <summary>
        /// /translate?appid&amp;q&amp;from&amp;to&amp;salt&amp;sign: {from, to, trans_result[{src, dst}]}. Chinese is converted
        /// with opencc (to=cht: traditional, to=zh/ch: simplified); other targets get the text back as it is.
        /// </summary>
        public static void Translate(Call call)
        {
            var query = call.Fields();
            string q = query["q"], to = query["to"];
            if (string.IsNullOrEmpty(query["appid"]) || string.IsNullOrEmpty(query["sign"]) || string.IsNullOrEmpty(query["salt"]))
            {
                call.ReplyJson(new { error_code = "52003", error_msg = "UNAUTHORIZED USER" });
                return;
            }
            if (string.IsNullOrEmpty(q) || string.IsNullOrEmpty(to))
            {
                call.ReplyJson(new { error_code = "54000", error_msg = "PARAM_FROM_TO_OR_Q_EMPTY" });
                return;
            }
            string dst = to == "cht" ? ChineseConverter.Convert(q, ChineseConversionDirection.SimplifiedToTraditional)
                : to == "zh" || to == "ch" ? ChineseConverter.Convert(q, ChineseConversionDirection.TraditionalToSimplified) : q;
            call.ReplyJson(new { from = query["from"] ?? "auto", to, trans_result = new[] { new { src = q, dst } } });
        }

        /// <summary>
        /// /idcard?act=IDcard&amp;cardNo=… (header apix-key): {message, error_code, data{gender, birthday, address}};
        /// "success"/0 when the number's date and GB 11643 check digit hold.
        /// </summary>
        public static void IdCard(Call call)
        {
            string cardNo = call.Query["cardNo"] ?? call.Query["id"] ?? "";
            if (string.IsNullOrEmpty(call.Request.Headers["apix-key"]))
            {
                call.ReplyJson(new { message = "身份认证失败", error_code = -1, data = (object)null });
                return;
            }
            DateTime birthday;
            if (!ValidIdCard(cardNo, out birthday))
            {
                call.ReplyJson(new { message = "身份证验证失败", error_code = -3, data = (object)null });
                return;
            }
            bool male = (cardNo[cardNo.Length == 18 ? 16 : 14] - '0') % 2 == 1;
            call.ReplyJson(new { message = "success", error_code = 0, data = new { gender = male ? "男" : "女", birthday = birthday.ToString("yyyy-MM-dd"), address = "" } });
        }

        /// <summary>18 digits (the last may be X) with a real birth date and the GB 11643 check digit, or the old 15 digits with a real date.</summary>
        static bool ValidIdCard(string cardNo, out DateTime birthday)
        {
            birthday = DateTime.MinValue;
            if (cardNo.Length == 15)
                return cardNo.All(char.IsDigit) && DateTime.TryParseExact("19" + cardNo.Substring(6, 6), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out birthday);
            if (cardNo.Length != 18 || !cardNo.Take(17).All(char.IsDigit)) return false;
            int[] weights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
            int sum = cardNo.Take(17).Select((c, i) => (c - '0') * weights[i]).Sum();
            return "10X98765432"[sum % 11] == char.ToUpperInvariant(cardNo[17])
                && DateTime.TryParseExact(cardNo.Substring(6, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out birthday);
        }

        /// <summary>/risk/rule/validate: the outbound risk check; {code "0", value true} unless the given idno is not a valid ID-card number.</summary>
        public static void RiskValidate(Call call)
        {
            var order = call.Json();
            string idno = Program.Value(order, "idno");
            DateTime birthday;
            if (Program.Value(order, "airbillNo").Length == 0)
                call.ReplyJson(new { code = "1", message = "airbillNo is required", value = (object)null });
            else if (idno.Length > 0 && !ValidIdCard(idno, out birthday))
                call.ReplyJson(new { code = "0", message = "身份证号码不正确：" + idno, value = false });
            else
                call.ReplyJson(new { code = "0", message = "", value = true });
        }

        /// <summary>Air bills seen so far per ID card, phone and address (the duplicate check's memory).</summary>
        static readonly Dictionary<string, HashSet<string>> Seen = new Dictionary<string, HashSet<string>>();
        const int MostParcelsPerPerson = 5;

        /// <summary>
        /// /check/duplicate: {AirbillNo, Product, InfoA address, InfoB ID card, InfoC phone} → {code "0", value, message};
        /// value is false once the same ID card, phone or address is on more than five different air bills.
        /// </summary>
        public static void DuplicateCheck(Call call)
        {
            var parcel = call.Json();
            string airbill = Program.Value(parcel, "AirbillNo");
            if (airbill.Length == 0) { call.ReplyJson(new { code = "1", message = "AirbillNo is required", value = false }); return; }
            var over = new List<string>();
            lock (Seen)
                foreach (var info in new[] { "InfoA", "InfoB", "InfoC" })
                {
                    string key = info + ":" + Program.Value(parcel, info).Trim().ToUpperInvariant();
                    if (key.Length == info.Length + 1) continue;
                    if (!Seen.ContainsKey(key)) Seen[key] = new HashSet<string>();
                    Seen[key].Add(airbill);
                    if (Seen[key].Count > MostParcelsPerPerson) over.Add(info + " on " + Seen[key].Count + " air bills");
                }
            call.ReplyJson(new { code = "0", message = string.Join("; ", over), value = over.Count == 0 });
        }

        /// <summary>
        /// /jd/…, /acs/…, /sg/warehouse/…, /gy/…, /dowjones/…, /dingtalk/…: a partner takes a JSON push; it answers success (code "0",
        /// flag "success") with what it received, or failure when the body is not a JSON object.
        /// </summary>
        public static void PartnerPush(Call call)
        {
            var data = call.Json();
            bool received = data.Count > 0;
            call.ReplyJson(new
            {
                code = received ? "0" : "1",
                flag = received ? "success" : "failure",
                message = received ? call.Path.Trim('/') + " received" : "the body is not a JSON object",
                value = received,
                data = (object)data
            });
        }
    }
}

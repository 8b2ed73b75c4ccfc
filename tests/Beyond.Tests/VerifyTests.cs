/*
 * Posts to the verify page through Http.Run with an act query. The IdCard helper sends the card
 * number in the query and the key in an apix-key header, and the AddLog helper sends JSON in a
 * data form field. The card tests go through the key check, the length check and the check digit.
 * The log tests check the stored row and the refusal when a field is missing.
 */
using System.Collections.Generic;
using Beyond.API;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Verify.aspx, its ID-card check (act=IDcard to VerifyManager.GetAPIXIDcardData) and client log (act=AddLog to Log_OperationBLL).</summary>
    public class VerifyTests
    {
        /// <summary>
        /// Passes headers as the fourth argument of Http.Run, while AddLog passes null there and
        /// form fields as the fifth.
        /// </summary>
        private static JObject IdCard(string cardNo, string key = "YOUR_APIX_KEY")
        {
            return JObject.Parse(Http.Run(new verify(), "/API/verify.aspx", "act=IDcard&cardNo=" + cardNo, new Dictionary<string, string> { { "apix-key", key } }));
        }

        [Fact]
        public void IDcard_accepts_a_card_number_with_a_right_check_digit()
        {
            // An 18-character number whose last character is X passes with error_code 0.
            var answer = IdCard("11010519491231002X");
            Assert.Equal(0, (int)answer["error_code"]);
            Assert.Equal("success", (string)answer["message"]);
        }

        [Fact]
        public void IDcard_refuses_a_wrong_key_a_malformed_number_and_a_wrong_check_digit()
        {
            // The key is checked first, before the number's format.
            Assert.Equal("身份认证失败", (string)IdCard("11010519491231002X", "other")["message"]);
            // Ten digits fail the format check. The same 18 characters with a different last digit
            // pass the format check but fail the check digit with -3.
            Assert.Equal("身份证格式错误", (string)IdCard("1101051949")["message"]);
            Assert.Equal(-3, (int)IdCard("110105194912310021")["error_code"]);
        }

        [Fact]
        public void IDcard_reads_the_birth_date_of_a_15_digit_card_as_year_month_day()
        {
            // In a 15-digit number, digits 7 to 12 are read as a two-digit year, month and day.
            // 900307 is a real date and passes, while 901307 has month 13 and fails with -3.
            Assert.Equal(0, (int)IdCard("110105900307123")["error_code"]);
            Assert.Equal(-3, (int)IdCard("110105901307123")["error_code"]);
        }

        private static JObject AddLog(string data)
        {
            return JObject.Parse(Http.Run(new verify(), "/API/verify.aspx", "act=AddLog", null, new Dictionary<string, string> { { "data", data } }));
        }

        [Fact]
        public void AddLog_writes_a_client_log_row_and_names_the_first_missing_field()
        {
            // A fresh table name lets the log row be found, and counted, by ActionTable alone.
            string table = Rows.Code("T");
            Assert.True((bool)AddLog("{\"ActionTable\":\"" + table + "\",\"ActionType\":\"Edit\",\"ModifiedData\":\"w=2\",\"TablePrimaryKey\":42}")["BoolOut"]);
            var row = new PDAApi().Get<Log_Operation>(a => a.ActionTable == table);
            Assert.Equal(42, row.TablePrimaryKey);
            // ModifyAgoData is not in the body and is stored as an empty string. OperateTime is
            // filled in even though the body has no time.
            Assert.Equal("", row.ModifyAgoData);
            Assert.NotNull(row.OperateTime);
            var refused = AddLog("{\"ActionTable\":\"" + table + "\",\"ModifiedData\":\"w=2\",\"TablePrimaryKey\":42}");
            // Without ActionType the reply names that field in brackets, and no second row is
            // written, so the count stays 1.
            Assert.Equal("[ActionType]错误", (string)refused["ErrMsg"]);
            Assert.Equal(1, new PDAApi().GetCount<Log_Operation>(a => a.ActionTable == table));
        }
    }
}

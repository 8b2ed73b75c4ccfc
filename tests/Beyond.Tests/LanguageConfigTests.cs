/*
 * Checks reading and saving of UI texts keyed by app, parent and element code. Each test uses a
 * new app code so it sees only its own rows. Reads return texts that have content in the asked
 * language, with that content under ContentInfo. Saves take a JSON array: an entry with ConfigID
 * updates that row, an entry without one adds a row, and a DeleteUser takes the row out of later
 * reads.
 */
using System.Linq;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>The client's UI language (WareHouseAPIV1.GetLanguageConfigs and SaveLanguageConfig to SysLanguageConfigBLL).</summary>
    public class LanguageConfigTests
    {
        [Fact]
        public void GetLanguageConfigs_gives_the_texts_of_the_app_in_the_asked_language()
        {
            string app = Rows.Code("APP");
            new PDAApi().Add(new Sys_LanguageConfig { AppCode = app, ParentCode = "Main", ElementCode = "btnSave", ContentChinese = "保存", ContentEnglish = "Save", DeleteUser = 0 });
            // This text has no English content, so it is left out of the en-US list but counted in
            // the zh-CN one.
            new PDAApi().Add(new Sys_LanguageConfig { AppCode = app, ParentCode = "Main", ElementCode = "btnOld", ContentChinese = "旧", DeleteUser = 0 });
            var english = JArray.Parse(new WareHouseAPIV1().GetLanguageConfigs("WH-LOCAL-KEY", app, "", "en-US"));
            Assert.Single(english);
            Assert.Equal("btnSave", (string)english[0]["ElementCode"]);
            Assert.Equal("Save", (string)english[0]["ContentInfo"]);
            // Both rows carry Chinese content, so the zh-CN read gives 2.
            Assert.Equal(2, JArray.Parse(new WareHouseAPIV1().GetLanguageConfigs("WH-LOCAL-KEY", app, "", "zh-CN")).Count);
        }

        [Fact]
        public void SaveLanguageConfig_adds_new_texts_and_updates_those_with_an_id()
        {
            string app = Rows.Code("APP");
            new PDAApi().Add(new Sys_LanguageConfig { AppCode = app, ParentCode = "Main", ElementCode = "btnOld", ContentEnglish = "Old", DeleteUser = 0 });
            // The app code is new to this test, so this Get finds the single row just added.
            int? id = new PDAApi().Get<Sys_LanguageConfig>(a => a.AppCode == app).ConfigID;
            // The first entry names only the existing ConfigID and new English text. The second
            // has no ConfigID, so it is added as btnNew under the same app and parent.
            string saved = new WareHouseAPIV1().SaveLanguageConfig("WH-LOCAL-KEY", "[{\"ConfigID\":" + id + ",\"ContentEnglish\":\"Renewed\"},{\"AppCode\":\"" + app + "\",\"ParentCode\":\"Main\",\"ElementCode\":\"btnNew\",\"ContentEnglish\":\"New\"}]");
            Assert.True((bool)JObject.Parse(saved)["BoolOut"]);
            var english = JArray.Parse(new WareHouseAPIV1().GetLanguageConfigs("WH-LOCAL-KEY", app, "", "en-US"));
            // The texts are sorted because the read's order is not fixed. "Old" must be gone,
            // replaced by "Renewed", next to the added "New".
            Assert.Equal(new[] { "New", "Renewed" }, english.Select(a => (string)a["ContentInfo"]).OrderBy(a => a));
        }

        [Fact]
        public void SaveLanguageConfig_deletes_a_text_given_its_deleting_user()
        {
            string app = Rows.Code("APP");
            new PDAApi().Add(new Sys_LanguageConfig { AppCode = app, ParentCode = "Main", ElementCode = "btnOld", ContentEnglish = "Old", DeleteUser = 0 });
            int? id = new PDAApi().Get<Sys_LanguageConfig>(a => a.AppCode == app).ConfigID;
            // Deletion is asked for by sending only the id with DeleteUser 7.
            string saved = new WareHouseAPIV1().SaveLanguageConfig("WH-LOCAL-KEY", "[{\"ConfigID\":" + id + ",\"DeleteUser\":7}]");
            Assert.True((bool)JObject.Parse(saved)["BoolOut"]);
            // After the delete the app has no rows left to read.
            Assert.Empty(JArray.Parse(new WareHouseAPIV1().GetLanguageConfigs("WH-LOCAL-KEY", app, "", "en-US")));
        }

        [Fact]
        public void SaveLanguageConfig_answers_false_for_a_text_it_could_not_save()
        {
            // No seeded row is expected to have this ConfigID, so the update has nothing to
            // change.
            string saved = new WareHouseAPIV1().SaveLanguageConfig("WH-LOCAL-KEY", "[{\"ConfigID\":2147483000,\"ContentEnglish\":\"Lost\"}]");
            // BoolOut may be absent on failure, so a missing value counts as false.
            Assert.False((bool?)JObject.Parse(saved)["BoolOut"] ?? false);
        }
    }
}

// Stand-in for the Hqew.DMSFrame ORM, written from its callers: the table configuration that
// names the database connection. Each configuration is an application connection string
// (<connectionStrings> in Web.config/App.config): "DefaultValue" is the main database, "backup"
// the tracking one.
using System.Collections.Generic;
using System.Configuration;

namespace Hqew.DMSFrame.Config.TableConfig
{
    /// <summary>One configured database block.</summary>
    public class TableBlock
    {
        public string ConnectString { get; set; }
    }

    /// <summary>A named table configuration and its blocks; the first block is the one used.</summary>
    public class TableConfigInfo
    {
        public string Name { get; set; }
        public List<TableBlock> Blocks { get; set; }
    }

    public class TableConfigCollection
    {
        /// <summary>The configuration of that name, or null when the application has no such connection string.</summary>
        public TableConfigInfo GetTableConfig(string name)
        {
            var setting = ConfigurationManager.ConnectionStrings[name];
            if (setting == null) return null;
            return new TableConfigInfo { Name = name, Blocks = new List<TableBlock> { new TableBlock { ConnectString = setting.ConnectionString } } };
        }

        /// <summary>The connection string the ORM itself uses.</summary>
        internal static string ConnectString(string name = "DefaultValue")
        {
            var config = new TableConfigCollection().GetTableConfig(name);
            if (config == null || string.IsNullOrEmpty(config.Blocks[0].ConnectString))
                throw new ConfigurationErrorsException("No connection string named \"" + name + "\" is configured.");
            return config.Blocks[0].ConnectString;
        }
    }

    public static class DBAccessFacade
    {
        public static TableConfigCollection TableConfigs { get; } = new TableConfigCollection();
    }
}

namespace Hqew.DMSFrame.AccessFacade.DBAccessFacade
{
    using Hqew.DMSFrame.Config.TableConfig;

    public static class DBAccessFacade
    {
        public static TableConfigCollection TableConfigs
        {
            get { return Config.TableConfig.DBAccessFacade.TableConfigs; }
        }
    }
}

/*
 * Runs the SysParms business layer against a fresh SQLite file for each test. The constructor
 * points DbHelperSQLite's static connection string at a temp file, builds the schema from
 * PosClient.sql in the output folder, and adds a seller-1 row for PrintHeard_NEW. Dispose deletes
 * the file.
 */
using System;
using System.Data.SQLite;
using System.IO;
using Maticsoft.DBUtility;
using Xunit;

namespace PosClient.Tests
{
    public class SysParmsTests : IDisposable
    {
        /// <summary>
        /// A GUID in the file name gives each test instance its own database, because xUnit builds
        /// a new instance for every test.
        /// </summary>
        private readonly string _file = Path.Combine(Path.GetTempPath(), "PosClient-" + Guid.NewGuid().ToString("N") + ".db");

        public SysParmsTests()
        {
            DbHelperSQLite.connectionString = "Data Source=" + _file;
            var schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PosClient.sql");
            DbHelperSQLite.ExecuteSql(File.ReadAllText(schema));
            DbHelperSQLite.ExecuteSql("insert into SysParms (SellerId, KeyId, KeyValue, Type) values (@SellerId, 'PrintHeard_NEW', 'other shop', '')",
                new SQLiteParameter("@SellerId", 1));
        }

        public void Dispose()
        {
            // Pooled connections keep the file open; clearing the pools releases it so that
            // File.Delete can succeed.
            SQLiteConnection.ClearAllPools();
            File.Delete(_file);
        }

        [Fact]
        public void ASavedValueIsReadBack_AndOnlyThatSellersRowForThatKeyChanges()
        {
            var bll = new PosClient.Common.DB.BLL.SysParms();
            var model = bll.GetModel(0, "PrintHeard_NEW");
            model.KeyValue = "My shop";

            Assert.True(bll.Update(model));

            Assert.Equal("My shop", bll.GetModel(0, "PrintHeard_NEW").KeyValue);
            Assert.Equal("other shop", bll.GetModel(1, "PrintHeard_NEW").KeyValue);
            // These seller-0 values come from rows that the schema script seeds, not from this
            // test.
            Assert.Equal("", bll.GetModel(0, "PrintOEMHeard_NEW").KeyValue);
            Assert.Equal("A", bll.GetModel(0, "PrintName_Label").KeyValue);
        }

        [Fact]
        public void AKeyWithNoRow_IsNullAndCannotBeUpdated()
        {
            var bll = new PosClient.Common.DB.BLL.SysParms();

            Assert.Null(bll.GetModel(0, "NoSuchKey"));
            Assert.Null(bll.GetModel(2, "PrintHeard_NEW"));
            // Update returns false when no row matches the seller and key, rather than inserting
            // one.
            Assert.False(bll.Update(new PosClient.Common.DB.Model.SysParms { SellerId = 2, KeyId = "PrintHeard_NEW", KeyValue = "x" }));
        }
    }
}

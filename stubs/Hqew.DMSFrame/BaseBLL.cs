// Stand-in for the Hqew.DMSFrame ORM, written from its callers: the business-layer base every BLL
// derives from (or creates directly). Each overload here is one the callers use; the parameter
// names are the ones their named arguments give.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using System.Linq.Expressions;
using System.Net;
using System.Text;
using System.Web;
using System.Xml;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.DAL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using MySqlConnector;

namespace Hqew.DMSFrame.BLL
{
    /// <summary>The signed-in user of the current web request.</summary>
    public class DMSSession
    {
        /// <summary>Session["UserID"] of the current request; 0 when there is none.</summary>
        public int UserID
        {
            get
            {
                var value = HttpContext.Current?.Session?["UserID"];
                return value != null && int.TryParse(value.ToString(), out var id) ? id : 0;
            }
        }
    }

    public class BaseBLL
    {
        private readonly GeneralDAL _dal = new GeneralDAL();

        public BaseBLL()
        {
        }

        public DMSSession Session { get; } = new DMSSession();

        /// <summary>A scope a derived BLL can queue into and commit with _TransactionScopeHandler.</summary>
        protected TransactionScopeEntity _TransactionScopeEntity = new TransactionScopeEntity();

        protected TransactionScopeHandler _TransactionScopeHandler = new TransactionScopeHandler();

        #region Get

        public T Get<T>(Expression<Func<T, bool>> predicate) where T : IEntity, new()
        {
            return _dal.Get<T>(null, new WhereClip<T>(predicate), null);
        }

        public T Get<T>(WhereClip<T> where, ColumnsClip<T> columnsClip = null) where T : IEntity, new()
        {
            return _dal.Get<T>(columnsClip, where, null);
        }

        public T Get<T>(ColumnsClip<T> columns, WhereClip<T> where, OrderByClip<T> orderBy = null) where T : IEntity, new()
        {
            return _dal.Get<T>(columns, where, orderBy);
        }

        public T Get<T>(ColumnsClip<T> columns = null, Expression<Func<T, bool>> where = null) where T : IEntity, new()
        {
            return _dal.Get<T>(columns, where == null ? null : new WhereClip<T>(where), null);
        }

        /// <summary>The row whose primary key is key, or null.</summary>
        public T Get<T>(object key) where T : IEntity, new()
        {
            return _dal.GetByKey<T>(key);
        }

        #endregion

        #region GetList

        /// <summary>Matching rows as a list (empty when none); top &gt; 0 limits the rows, 0 and -1 mean all.</summary>
        public List<T> GetList<T>(int top = 0, ColumnsClip<T> columns = null, WhereClip<T> where = null, OrderByClip<T> orderBy = null) where T : IEntity, new()
        {
            return _dal.GetList<T>(top, columns, where, orderBy);
        }

        public List<T> GetList<T>(int top, ColumnsClip<T> columns, Expression<Func<T, bool>> where, OrderByClip<T> orderBy = null) where T : IEntity, new()
        {
            return _dal.GetList<T>(top, columns, new WhereClip<T>(where), orderBy);
        }

        public List<T> GetList<T>(WhereClip<T> where) where T : IEntity, new()
        {
            return _dal.GetList<T>(0, null, where, null);
        }

        public List<T> GetList<T>(int top, WhereClip<T> where) where T : IEntity, new()
        {
            return _dal.GetList<T>(top, null, where, null);
        }

        /// <summary>Matching rows; with a pageSize &gt; 0 only page pageIndex (from 1) of that size.</summary>
        public List<T> GetList<T>(Expression<Func<T, bool>> predicate, int pageIndex = 0, int pageSize = 0) where T : IEntity, new()
        {
            return _dal.GetList<T>(null, new WhereClip<T>(predicate), null, pageSize, pageIndex);
        }

        /// <summary>One page: pageSize rows of page number page (from 1); count, when positive, is passed through as TotalCount.</summary>
        public ConditionResult<T> GetList<T>(ColumnsClip<T> columns, WhereClip<T> where, OrderByClip<T> orderBy = null, int pageSize = 0, int page = 0, int count = 0) where T : IEntity, new()
        {
            return _dal.GetPage<T>(columns, where, orderBy, pageSize, page, count);
        }

        public ConditionResult<T> GetList<T>(ColumnsClip<T> columns, Expression<Func<T, bool>> where, OrderByClip<T> orderBy, int pageSize, int page, int count) where T : IEntity, new()
        {
            return _dal.GetPage<T>(columns, new WhereClip<T>(where), orderBy, pageSize, page, count);
        }

        public ConditionResult<T> GetList<T>(Expression<Func<T, bool>> predicate, int pageSize, int pageIndex, int totalCount) where T : IEntity, new()
        {
            return _dal.GetPage<T>(null, new WhereClip<T>(predicate), null, pageSize, pageIndex, totalCount);
        }

        /// <summary>Matching rows, read at once.</summary>
        public IEnumerable<T> QuertWithCondition<T>(Expression<Func<T, bool>> predicate) where T : IEntity, new()
        {
            return _dal.GetList<T>(0, null, new WhereClip<T>(predicate), null);
        }

        #endregion

        #region GetCount

        public int GetCount<T>(WhereClip<T> where) where T : IEntity, new()
        {
            return _dal.Count(where);
        }

        public int GetCount<T>(Expression<Func<T, bool>> predicate) where T : IEntity, new()
        {
            return _dal.Count(new WhereClip<T>(predicate));
        }

        /// <summary>True when at least one row matches.</summary>
        public bool GetExists<T>(WhereClip<T> where) where T : IEntity, new()
        {
            return GetCount(where) > 0;
        }

        #endregion

        #region Add / Edit / Delete

        /// <summary>Inserts the columns set on the entity; returns the new identity key where the table has one, else the affected rows.</summary>
        public int Add<T>(T entity) where T : IEntity, new()
        {
            return _dal.Insert(entity, false);
        }

        /// <summary>Inserts and returns the new key (0 on failure). The entity itself is not updated.</summary>
        public int AddReturnID<T>(T entity) where T : IEntity, new()
        {
            return _dal.Insert(entity, true);
        }

        /// <summary>Inserts every entity in one transaction; returns the affected rows.</summary>
        public int AddList<T>(List<T> list) where T : IEntity, new()
        {
            if (list == null || list.Count == 0) return 0;
            using (var conn = GeneralDAL.Open())
            using (var tran = conn.BeginTransaction())
            {
                var rows = 0;
                foreach (var entity in list)
                    using (var cmd = GeneralDAL.Command(conn, GeneralDAL.InsertSql(entity), tran))
                        rows += cmd.ExecuteNonQuery();
                tran.Commit();
                return rows;
            }
        }

        /// <summary>Writes the columns set on the entity (all of them for a loaded one) to every matching row; returns the rows matched.</summary>
        public int Edit<T>(T entity, WhereClip<T> where) where T : IEntity, new()
        {
            return _dal.Update(entity, where);
        }

        public int Edit<T>(T entity, Expression<Func<T, bool>> predicate) where T : IEntity, new()
        {
            return _dal.Update(entity, new WhereClip<T>(predicate));
        }

        /// <summary>Edits the row with the entity's primary key.</summary>
        public int Edit<T>(T entity) where T : IEntity, new()
        {
            return _dal.Update(entity, GeneralDAL.EntityKeyWhere(entity));
        }

        /// <summary>Edits the row with the entity's primary key, writing only the named columns.</summary>
        public int Edit<T>(T entity, params string[] columns) where T : IEntity, new()
        {
            return _dal.Update(entity, GeneralDAL.EntityKeyWhere(entity), columns);
        }

        /// <summary>Deletes every matching row.</summary>
        public int Delete<T>(WhereClip<T> where) where T : IEntity, new()
        {
            return _dal.Delete(where);
        }

        public int Delete<T>(Expression<Func<T, bool>> predicate) where T : IEntity, new()
        {
            return _dal.Delete(new WhereClip<T>(predicate));
        }

        #endregion

        /// <summary>
        /// Posts xml (form field "xml") to method of the web service asmx under the appSetting
        /// BusinessServiceUrl; the XML text the method returns, as a document.
        /// </summary>
        public XmlDocument GetBusinessXML(string asmx, string method, string xml)
        {
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                XmlDocument reply = new XmlDocument();
                reply.LoadXml(client.UploadString(ConfigurationManager.AppSettings["BusinessServiceUrl"] + asmx + "/" + method, "xml=" + HttpUtility.UrlEncode(xml)));
                XmlDocument document = new XmlDocument();
                document.LoadXml(reply.DocumentElement.InnerText);
                return document;
            }
        }

        /// <summary>The database server's current time.</summary>
        public DateTime GetDBDatetime()
        {
            return _dal.Now();
        }
    }
}

/*
 * Holds one log record as a plain serializable bag of values: a parameterless constructor, one
 * private backing field per public property, and setters that store whatever they are given with
 * no checks, so callers may fill and read it in any order.
 */
using System;

namespace Model
{
    /// <summary>
    /// 实体类OffLineLog 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class OffLineLog
    {
        /// <summary>
        /// This entity is in namespace Model, not TalneVan.Model like the product and funds records,
        /// so callers must import that namespace to use it.
        /// </summary>
        public OffLineLog()
        { }
        #region Model
        /// <summary>
        /// Value-type fields start at 0 and string fields at null until set, so an unset LogID or
        /// LogType reads as 0 rather than as missing.
        /// </summary>
        private int _logid;
        private int _userid;
        private string _username;
        private string _tbaccount;
        private int _logtype;
        private string _logdesc;
        private string _logowner;
        /// <summary>
        /// Each new instance stamps the local time at construction, not at save; a caller that sets
        /// CreatedDate to null clears this default, and since the property is nullable nothing puts
        /// it back.
        /// </summary>
        private DateTime? _createddate = DateTime.Now;
        private string _outorderid;
        public int LogID
        {
            set { _logid = value; }
            get { return _logid; }
        }
        public int UserID
        {
            set { _userid = value; }
            get { return _userid; }
        }
        public string UserName
        {
            set { _username = value; }
            get { return _username; }
        }
        public string TBAccount
        {
            set { _tbaccount = value; }
            get { return _tbaccount; }
        }
        public int LogType
        {
            set { _logtype = value; }
            get { return _logtype; }
        }
        public string LogDesc
        {
            set { _logdesc = value; }
            get { return _logdesc; }
        }
        public string LogOwner
        {
            set { _logowner = value; }
            get { return _logowner; }
        }
        public DateTime? CreatedDate
        {
            set { _createddate = value; }
            get { return _createddate; }
        }
        public string OutOrderId
        {
            set { _outorderid = value; }
            get { return _outorderid; }
        }
        #endregion Model

    }
}

/*
 * Carries one funds movement record as a serializable object. Amounts and the running balance are
 * decimals, so sums keep exact cents. Every property is a direct read or write of its private
 * field, with no validation or derived values.
 */
using System;

namespace TalneVan.Model
{
    /// <summary>
    /// 实体类FundsDetails 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class FundsDetails
    {
        public FundsDetails()
        { }
        #region Model
        private int _fundsid;
        private int _userid;
        private string _username;
        private decimal _fundsamount;
        private int _fundstype;
        /// <summary>
        /// Balance is stored as given, not computed from FundsAmount; a caller adding 12.50 to a
        /// balance of 100.00 must set 112.50 itself.
        /// </summary>
        private decimal _balance;
        private int _orderid;
        /// <summary>
        /// Defaults to the local time when the object is constructed, so a record built ahead of
        /// saving carries that earlier time unless CreateTime is set again.
        /// </summary>
        private DateTime? _createtime = DateTime.Now;
        private string _operator;
        private string _description;
        public int FundsID
        {
            set { _fundsid = value; }
            get { return _fundsid; }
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
        public decimal FundsAmount
        {
            set { _fundsamount = value; }
            get { return _fundsamount; }
        }
        public int FundsType
        {
            set { _fundstype = value; }
            get { return _fundstype; }
        }
        public decimal Balance
        {
            set { _balance = value; }
            get { return _balance; }
        }
        public int OrderID
        {
            set { _orderid = value; }
            get { return _orderid; }
        }
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        public string Operator
        {
            set { _operator = value; }
            get { return _operator; }
        }
        public string Description
        {
            set { _description = value; }
            get { return _description; }
        }
        /// <summary>
        /// Unlike OrderID and FundsType, which read as 0 when unset, PlantID stays null until
        /// assigned, so callers can tell a missing value from zero.
        /// </summary>
        private int? _plantid;
        public int? PlantID
        {
            get { return _plantid; }
            set { _plantid = value; }
        }
        #endregion Model
    }
}

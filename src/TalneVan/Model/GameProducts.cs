/*
 * Describes one sellable product with its supplier link, several price tiers and display texts, as
 * a serializable object whose properties map one to one onto private fields. Nothing is derived or
 * checked: prices are independent decimals and no setter touches another property, so keeping the
 * price tiers consistent is left to callers.
 */
using System;

namespace TalneVan.Model
{
    /// <summary>
    /// 实体类GameProducts 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class GameProducts
    {
        public GameProducts()
        { }
        #region Model
        private int _productid;
        private int? _supplierid;
        private string _supplierproductid;
        private string _productname;
        /// <summary>
        /// Par is nullable while the four price tiers are not, so an unset Par reads as null but an
        /// unset CostPrice, NormalPrice, HighPrice or VIPPrice reads as 0.
        /// </summary>
        private decimal? _par;
        private decimal _costprice;
        private decimal _normalprice;
        private decimal _highprice;
        private decimal _vipprice;
        /// <summary>
        /// Amount is held as text, so it is never parsed here and any numeric use needs a
        /// conversion by the reader.
        /// </summary>
        private string _amount;
        /// <summary>
        /// A new product starts with MinUnit 1 rather than 0 or null; setting null removes this
        /// default.
        /// </summary>
        private int? _minunit = 1;
        private string _accountdesc;
        private string _unitdesc;
        private string _productdesc;
        private DateTime? _updatedate = DateTime.Now;
        /// <summary>
        /// IsActive has no initializer and starts null, unlike IsAreaServer which starts at 0, so a
        /// fresh object tells an unknown active flag apart from an explicit 0.
        /// </summary>
        private int? _isactive;
        private int? _isareaserver = 0;
        public int ProductID
        {
            set { _productid = value; }
            get { return _productid; }
        }
        public int? SupplierID
        {
            set { _supplierid = value; }
            get { return _supplierid; }
        }
        public string SupplierProductID
        {
            set { _supplierproductid = value; }
            get { return _supplierproductid; }
        }
        public string ProductName
        {
            set { _productname = value; }
            get { return _productname; }
        }
        public decimal? Par
        {
            set { _par = value; }
            get { return _par; }
        }
        public decimal CostPrice
        {
            set { _costprice = value; }
            get { return _costprice; }
        }
        public decimal NormalPrice
        {
            set { _normalprice = value; }
            get { return _normalprice; }
        }
        public decimal HighPrice
        {
            set { _highprice = value; }
            get { return _highprice; }
        }
        public decimal VIPPrice
        {
            set { _vipprice = value; }
            get { return _vipprice; }
        }
        public string Amount
        {
            set { _amount = value; }
            get { return _amount; }
        }
        public int? MinUnit
        {
            set { _minunit = value; }
            get { return _minunit; }
        }
        public string AccountDesc
        {
            set { _accountdesc = value; }
            get { return _accountdesc; }
        }
        public string UnitDesc
        {
            set { _unitdesc = value; }
            get { return _unitdesc; }
        }
        public string ProductDesc
        {
            set { _productdesc = value; }
            get { return _productdesc; }
        }
        public DateTime? UpdateDate
        {
            set { _updatedate = value; }
            get { return _updatedate; }
        }
        public int? IsActive
        {
            set { _isactive = value; }
            get { return _isactive; }
        }
        public int? IsAreaServer
        {
            set { _isareaserver = value; }
            get { return _isareaserver; }
        }
        #endregion Model
    }
}

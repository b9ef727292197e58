/*
 * Holds one order record as a flat set of text values, each kept in a private string field behind
 * a public read-write property. Nothing here parses, validates, converts or links the values. The
 * object is filled by setting properties one at a time, in any order, and read back the same way.
 * Since the class declares no constructor and no field initializers, every property returns null
 * until it is set.
 */
namespace ZentaZa
{
    /// <summary>
    /// The class is mutable and has no equality logic: two instances holding equal values are still
    /// different objects, because Equals and GetHashCode are not overridden here.
    /// </summary>
    public class order
    {

        #region Model
        /// <summary>
        /// Each backing field stores exactly what its matching property was given. An unset field
        /// stays null, so readers must handle null as well as empty text.
        /// </summary>
        private string iid_;



        private string sku_id_;



        private string sku_properties_name_;



        private string item_meal_name_;


        private string num_;


        private string title_;


        private string price_;


        private string pic_path_;


        private string seller_nick_;


        private string buyer_nick_;


        private string type_;


        private string created_;


        private string refund_status_;


        private string oid_;


        private string outer_iid_;


        private string outer_sku_id_;


        private string total_fee_;


        private string payment_;


        private string discount_fee_;


        private string adjust_fee_;


        private string status_;


        private string snapshot_url_;


        private string snapshot_;


        private string timeout_action_time_;


        private string buyer_rate_;


        private string seller_rate_;


        private string refund_id_;


        private string seller_type_;



        /// <summary>
        /// Every property below follows the same pattern: the setter stores the value unchanged and
        /// the getter returns it. There is no trimming, checking or change notification, so setting
        /// one property never affects another.
        /// </summary>
        public string iid
        {
            set { iid_ = value; }
            get { return iid_; }
        }


        public string sku_id
        {
            set { sku_id_ = value; }
            get { return sku_id_; }
        }


        public string sku_properties_name
        {
            set { sku_properties_name_ = value; }
            get { return sku_properties_name_; }
        }



        public string item_meal_name
        {
            set { item_meal_name_ = value; }
            get { return item_meal_name_; }
        }



        /// <summary>
        /// num is stored as text, so a caller that needs a number must parse it. For example,
        /// int.Parse("2") gives 2, while int.Parse on "" or null throws.
        /// </summary>
        public string num
        {
            set { num_ = value; }
            get { return num_; }
        }



        public string title
        {
            set { title_ = value; }
            get { return title_; }
        }



        /// <summary>
        /// price, like the fee fields further down, is plain text, so no arithmetic happens here. A
        /// caller summing such values must parse each one first and decide how to treat null.
        /// </summary>
        public string price
        {
            set { price_ = value; }
            get { return price_; }
        }



        public string pic_path
        {
            set { pic_path_ = value; }
            get { return pic_path_; }
        }

        public string seller_nick
        {
            set { seller_nick_ = value; }
            get { return seller_nick_; }
        }

        public string buyer_nick
        {
            set { buyer_nick_ = value; }
            get { return buyer_nick_; }
        }

        public string type
        {
            set { type_ = value; }
            get { return type_; }
        }

        /// <summary>
        /// created is text rather than a DateTime. Sorting orders by it compares strings, not
        /// points in time, unless the caller parses it first.
        /// </summary>
        public string created
        {
            set { created_ = value; }
            get { return created_; }
        }

        public string refund_status
        {
            set { refund_status_ = value; }
            get { return refund_status_; }
        }

        public string oid
        {
            set { oid_ = value; }
            get { return oid_; }
        }

        public string outer_iid
        {
            set { outer_iid_ = value; }
            get { return outer_iid_; }
        }

        public string outer_sku_id
        {
            set { outer_sku_id_ = value; }
            get { return outer_sku_id_; }
        }

        /// <summary>
        /// total_fee, payment, discount_fee and adjust_fee are stored independently. Nothing in the
        /// class relates them to each other or to price and num, so nothing keeps them consistent.
        /// </summary>
        public string total_fee
        {
            set { total_fee_ = value; }
            get { return total_fee_; }
        }

        public string payment
        {
            set { payment_ = value; }
            get { return payment_; }
        }

        public string discount_fee
        {
            set { discount_fee_ = value; }
            get { return discount_fee_; }
        }





        public string adjust_fee
        {
            set { adjust_fee_ = value; }
            get { return adjust_fee_; }
        }

        public string status
        {
            set { status_ = value; }
            get { return status_; }
        }

        public string snapshot_url
        {
            set { snapshot_url_ = value; }
            get { return snapshot_url_; }
        }

        public string snapshot
        {
            set { snapshot_ = value; }
            get { return snapshot_; }
        }

        public string timeout_action_time
        {
            set { timeout_action_time_ = value; }
            get { return timeout_action_time_; }
        }

        public string buyer_rate
        {
            set { buyer_rate_ = value; }
            get { return buyer_rate_; }
        }

        public string seller_rate
        {
            set { seller_rate_ = value; }
            get { return seller_rate_; }
        }



        public string refund_id
        {
            set { refund_id_ = value; }
            get { return refund_id_; }
        }



        /// <summary>
        /// To add a field to the model, add both a private string field above and a property with
        /// the same get/set shape.
        /// </summary>
        public string seller_type
        {
            set { seller_type_ = value; }
            get { return seller_type_; }
        }
        #endregion Model

    }
}

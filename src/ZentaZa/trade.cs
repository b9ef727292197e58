/*
 * Holds one trade record, with every field kept as a string plus a nested order object created
 * with each instance. Most properties just store and return their backing field, but three read
 * differently. The status and type getters pass the stored code through Getstatus and Get_Type to
 * return display text, and the title getter returns the nested order's title rather than the value
 * last assigned. Get_ZhangHao pulls an account-like value out of the receiver address text.
 * Nothing is parsed or checked on assignment, so numeric and time fields stay as whatever text the
 * caller gave.
 */
using System;

namespace ZentaZa
{
	public class trade
	{
		/// <summary>
		/// Every backing field except order_ starts null, and the plain properties return null
		/// unchanged until a value is set.
		/// </summary>
		private string seller_nick_;
		private string buyer_nick_;
		private string title_;
		private string type_;
		private string created_;
		private string iid_;
		private string price_;
		private string pic_path_;
		private string num_;
		private string tid_;
		private string buyer_message_;
		private string shipping_type_;
		private string alipay_no_;
		private string payment_;
		private string discount_fee_;
		private string adjust_fee_;
		private string snapshot_url_;
		private string snapshot_;
		private string status_;
		private string seller_rate_;
		private string buyer_rate_;
		private string buyer_memo_;
		private string buyer_flag_;
		private string seller_memo_;
		private string seller_flag_;
		private string trade_memo_;
		private string pay_time_;
		private string end_time_;
		private string modified_;
		private string buyer_obtain_point_fee_;
		private string point_fee_;
		private string real_point_fee_;
		private string total_fee_;
		private string post_fee_;
		private string buyer_alipay_no_;
		private string receiver_name_;
		private string receiver_state_;
		private string receiver_city_;
		private string receiver_district_;
		private string receiver_address_;
		private string receiver_zip_;
		private string receiver_mobile_;
		private string receiver_phone_;
		private string consign_time_;
		private string buyer_email_;
		private string commission_fee_;
		private string seller_alipay_no_;
		private string seller_mobile_;
		private string seller_phone_;
		private string seller_name_;
		private string seller_email_;
		private string available_confirm_fee_;
		private string has_post_fee_;
		private string received_payment_;
		private string cod_fee_;
		private string cod_status_;
		private string timeout_action_time_;
		/// <summary>
		/// Created eagerly so that order and title can be read on a fresh trade without a null
		/// check; assigning null to order makes the title getter throw NullReferenceException.
		/// </summary>
		private order order_ = new order();
		private string is_3D_;
		private string num_iid_;
		public string seller_nick
		{
			get
			{
				return this.seller_nick_;
			}
			set
			{
				this.seller_nick_ = value;
			}
		}
		public string buyer_nick
		{
			get
			{
				return this.buyer_nick_;
			}
			set
			{
				this.buyer_nick_ = value;
			}
		}
		/// <summary>
		/// The getter reads order.title, while the setter writes title_, so a value set here is not
		/// what a later read returns; set the title on order to change what is read.
		/// </summary>
		public string title
		{
			get
			{
				return this.order.title;
			}
			set
			{
				this.title_ = value;
			}
		}
		/// <summary>
		/// Returns Get_Type's display text, not the raw code, so the assigned value can only be
		/// seen through that mapping.
		/// </summary>
		public string type
		{
			get
			{
				return this.Get_Type();
			}
			set
			{
				this.type_ = value;
			}
		}
		public string created
		{
			get
			{
				return this.created_;
			}
			set
			{
				this.created_ = value;
			}
		}
		public string iid
		{
			get
			{
				return this.iid_;
			}
			set
			{
				this.iid_ = value;
			}
		}
		public string price
		{
			get
			{
				return this.price_;
			}
			set
			{
				this.price_ = value;
			}
		}
		public string pic_path
		{
			get
			{
				return this.pic_path_;
			}
			set
			{
				this.pic_path_ = value;
			}
		}
		public string num
		{
			get
			{
				return this.num_;
			}
			set
			{
				this.num_ = value;
			}
		}
		public string tid
		{
			get
			{
				return this.tid_;
			}
			set
			{
				this.tid_ = value;
			}
		}
		public string buyer_message
		{
			get
			{
				return this.buyer_message_;
			}
			set
			{
				this.buyer_message_ = value;
			}
		}
		public string shipping_type
		{
			get
			{
				return this.shipping_type_;
			}
			set
			{
				this.shipping_type_ = value;
			}
		}
		public string alipay_no
		{
			get
			{
				return this.alipay_no_;
			}
			set
			{
				this.alipay_no_ = value;
			}
		}
		/// <summary>
		/// Kept as text, so callers must parse this and the other fee fields before doing
		/// arithmetic with them.
		/// </summary>
		public string payment
		{
			get
			{
				return this.payment_;
			}
			set
			{
				this.payment_ = value;
			}
		}
		public string discount_fee
		{
			get
			{
				return this.discount_fee_;
			}
			set
			{
				this.discount_fee_ = value;
			}
		}
		public string adjust_fee
		{
			get
			{
				return this.adjust_fee_;
			}
			set
			{
				this.adjust_fee_ = value;
			}
		}
		public string snapshot_url
		{
			get
			{
				return this.snapshot_url_;
			}
			set
			{
				this.snapshot_url_ = value;
			}
		}
		public string snapshot
		{
			get
			{
				return this.snapshot_;
			}
			set
			{
				this.snapshot_ = value;
			}
		}
		/// <summary>
		/// Reads go through Getstatus, so setting WAIT_BUYER_PAY and reading it back gives 等待买家付款,
		/// not the code.
		/// </summary>
		public string status
		{
			get
			{
				return this.Getstatus();
			}
			set
			{
				this.status_ = value;
			}
		}
		public string seller_rate
		{
			get
			{
				return this.seller_rate_;
			}
			set
			{
				this.seller_rate_ = value;
			}
		}
		public string buyer_rate
		{
			get
			{
				return this.buyer_rate_;
			}
			set
			{
				this.buyer_rate_ = value;
			}
		}
		public string buyer_memo
		{
			get
			{
				return this.buyer_memo_;
			}
			set
			{
				this.buyer_memo_ = value;
			}
		}
		public string buyer_flag
		{
			get
			{
				return this.buyer_flag_;
			}
			set
			{
				this.buyer_flag_ = value;
			}
		}
		public string seller_memo
		{
			get
			{
				return this.seller_memo_;
			}
			set
			{
				this.seller_memo_ = value;
			}
		}
		public string seller_flag
		{
			get
			{
				return this.seller_flag_;
			}
			set
			{
				this.seller_flag_ = value;
			}
		}
		public string trade_memo
		{
			get
			{
				return this.trade_memo_;
			}
			set
			{
				this.trade_memo_ = value;
			}
		}
		public string pay_time
		{
			get
			{
				return this.pay_time_;
			}
			set
			{
				this.pay_time_ = value;
			}
		}
		public string end_time
		{
			get
			{
				return this.end_time_;
			}
			set
			{
				this.end_time_ = value;
			}
		}
		public string modified
		{
			get
			{
				return this.modified_;
			}
			set
			{
				this.modified_ = value;
			}
		}
		public string buyer_obtain_point_fee
		{
			get
			{
				return this.buyer_obtain_point_fee_;
			}
			set
			{
				this.buyer_obtain_point_fee_ = value;
			}
		}
		public string point_fee
		{
			get
			{
				return this.point_fee_;
			}
			set
			{
				this.point_fee_ = value;
			}
		}
		public string real_point_fee
		{
			get
			{
				return this.real_point_fee_;
			}
			set
			{
				this.real_point_fee_ = value;
			}
		}
		public string total_fee
		{
			get
			{
				return this.total_fee_;
			}
			set
			{
				this.total_fee_ = value;
			}
		}
		public string post_fee
		{
			get
			{
				return this.post_fee_;
			}
			set
			{
				this.post_fee_ = value;
			}
		}
		public string buyer_alipay_no
		{
			get
			{
				return this.buyer_alipay_no_;
			}
			set
			{
				this.buyer_alipay_no_ = value;
			}
		}
		public string receiver_name
		{
			get
			{
				return this.receiver_name_;
			}
			set
			{
				this.receiver_name_ = value;
			}
		}
		public string receiver_state
		{
			get
			{
				return this.receiver_state_;
			}
			set
			{
				this.receiver_state_ = value;
			}
		}
		public string receiver_city
		{
			get
			{
				return this.receiver_city_;
			}
			set
			{
				this.receiver_city_ = value;
			}
		}
		public string receiver_district
		{
			get
			{
				return this.receiver_district_;
			}
			set
			{
				this.receiver_district_ = value;
			}
		}
		public string receiver_address
		{
			get
			{
				return this.receiver_address_;
			}
			set
			{
				this.receiver_address_ = value;
			}
		}
		public string receiver_zip
		{
			get
			{
				return this.receiver_zip_;
			}
			set
			{
				this.receiver_zip_ = value;
			}
		}
		public string receiver_mobile
		{
			get
			{
				return this.receiver_mobile_;
			}
			set
			{
				this.receiver_mobile_ = value;
			}
		}
		public string receiver_phone
		{
			get
			{
				return this.receiver_phone_;
			}
			set
			{
				this.receiver_phone_ = value;
			}
		}
		public string consign_time
		{
			get
			{
				return this.consign_time_;
			}
			set
			{
				this.consign_time_ = value;
			}
		}
		public string buyer_email
		{
			get
			{
				return this.buyer_email_;
			}
			set
			{
				this.buyer_email_ = value;
			}
		}
		public string commission_fee
		{
			get
			{
				return this.commission_fee_;
			}
			set
			{
				this.commission_fee_ = value;
			}
		}
		public string seller_alipay_no
		{
			get
			{
				return this.seller_alipay_no_;
			}
			set
			{
				this.seller_alipay_no_ = value;
			}
		}
		public string seller_mobile
		{
			get
			{
				return this.seller_mobile_;
			}
			set
			{
				this.seller_mobile_ = value;
			}
		}
		public string seller_phone
		{
			get
			{
				return this.seller_phone_;
			}
			set
			{
				this.seller_phone_ = value;
			}
		}
		public string seller_name
		{
			get
			{
				return this.seller_name_;
			}
			set
			{
				this.seller_name_ = value;
			}
		}
		public string seller_email
		{
			get
			{
				return this.seller_email_;
			}
			set
			{
				this.seller_email_ = value;
			}
		}
		public string available_confirm_fee
		{
			get
			{
				return this.available_confirm_fee_;
			}
			set
			{
				this.available_confirm_fee_ = value;
			}
		}
		public string has_post_fee
		{
			get
			{
				return this.has_post_fee_;
			}
			set
			{
				this.has_post_fee_ = value;
			}
		}
		public string received_payment
		{
			get
			{
				return this.received_payment_;
			}
			set
			{
				this.received_payment_ = value;
			}
		}
		public string cod_fee
		{
			get
			{
				return this.cod_fee_;
			}
			set
			{
				this.cod_fee_ = value;
			}
		}
		public string cod_status
		{
			get
			{
				return this.cod_status_;
			}
			set
			{
				this.cod_status_ = value;
			}
		}
		public string timeout_action_time
		{
			get
			{
				return this.timeout_action_time_;
			}
			set
			{
				this.timeout_action_time_ = value;
			}
		}
		/// <summary>
		/// The setter replaces the nested order outright, and title reads follow whichever object
		/// is assigned here.
		/// </summary>
		public order order
		{
			get
			{
				return this.order_;
			}
			set
			{
				this.order_ = value;
			}
		}
		public string is_3D
		{
			get
			{
				return this.is_3D_;
			}
			set
			{
				this.is_3D_ = value;
			}
		}
		public string num_iid
		{
			get
			{
				return this.num_iid_;
			}
			set
			{
				this.num_iid_ = value;
			}
		}
		/// <summary>
		/// Maps the raw status code to display text by exact, case-sensitive string comparison.
		/// Null, empty or any unlisted code, including a lowercase variant, yields the default 未知.
		/// </summary>
		public string Getstatus()
		{
			string result = "未知";
			// The length check sends an empty string straight to the default, the same as null.
			if (this.status_ != null && this.status_.Length > 0)
			{
				if (this.status_ == "TRADE_NO_CREATE_PAY")
				{
					result = "没有创建支付宝交易";
				}
				else if (this.status_ == "WAIT_BUYER_PAY")
				{
					result = "等待买家付款";
				}
				else if (this.status_ == "WAIT_SELLER_SEND_GOODS")
				{
					result = "等待卖家发货,即:买家已付款";
				}
				else if (this.status_ == "WAIT_BUYER_CONFIRM_GOODS")
				{
					result = "等待买家确认收货,即:卖家已发货";
				}
				else if (this.status_ == "TRADE_BUYER_SIGNED")
				{
					result = "买家已签收,货到付款专用";
				}
				else if (this.status_ == "TRADE_FINISHED")
				{
					result = "交易成功";
				}
				else if (this.status_ == "TRADE_CLOSED")
				{
					result = "交易关闭";
				}
				else if (this.status_ == "TRADE_CLOSED_BY_TAOBAO")
				{
					result = "交易被淘宝关闭";
				}
				else if (this.status_ == "ALL_WAIT_PAY")
				{
					result = "等待买家付款,没有创建支付宝交易";
				}
				else if (this.status_ == "ALL_CLOSED")
				{
					// ALL_CLOSED shares its text with TRADE_CLOSED_BY_TAOBAO, so the two codes
					// cannot be told apart from the returned string.
					result = "交易被淘宝关闭";
				}
			}
			return result;
		}
		/// <summary>
		/// Uses the same pattern as Getstatus for the trade type. There is no separate null check
		/// because == on a null string returns false, so null and unknown codes both fall through
		/// to 获取失败!.
		/// </summary>
		public string Get_Type()
		{
			string result = "获取失败!";
			if (this.type_ == "fixed")
			{
				result = "一口价";
			}
			else if (this.type_ == "auction")
			{
				result = "拍卖";
			}
			else if (this.type_ == "guarantee_trade")
			{
				// guarantee_trade maps to one combined label that covers both fixed-price and
				// auction.
				result = "一口价、拍卖";
			}
			else if (this.type_ == "auto_delivery")
			{
				result = "自动发货";
			}
			else if (this.type_ == "independent_simple_trade")
			{
				result = "旺店入门版交易";
			}
			else if (this.type_ == "independent_shop_trade")
			{
				result = "旺店标准版交易";
			}
			else if (this.type_ == "ec")
			{
				result = "直冲";
			}
			else if (this.type_ == "cod")
			{
				result = "货到付款";
			}
			else if (this.type_ == "fenxiao")
			{
				result = "分销";
			}
			else if (this.type_ == "game_equipment")
			{
				result = "游戏装备";
			}
			else if (this.type_ == "shopex_trade")
			{
				result = "ShopEX交易";
			}
			else if (this.type_ == "netcn_trade")
			{
				result = "万网交易";
			}
			else if (this.type_ == "external_trade")
			{
				result = "统一外部交易";
			}
			return result;
		}
		/// <summary>
		/// Extracts an account value from the receiver address text by line and colon position. The
		/// address is split into lines, and the first line picks the layout. If it contains QQ:,
		/// the value after its colon is used. If it names a region or a server, the value comes
		/// from the second line after its colon. Any other first line leaves the result empty.
		/// </summary>
		public string Get_ZhangHao()
		{
			string result = "";
			// Every failure, such as a null address, a missing second line or a second line with
			// no colon, is swallowed and leaves result empty.
			try
			{
				// CRLF breaks become & so that one Split separates the lines; an & already in the
				// address also splits, and bare \n breaks do not.
				string text = this.receiver_address_.Replace("\r\n", "&");
				string text2 = "";
				string[] array = text.Split(new char[]
				{
					'&'
				});
				// IndexOf matches anywhere in the line, so the QQ: marker need not start the line.
				if (array[0].IndexOf("QQ:") != -1)
				{
					// Split(':')[1] keeps only the text between the first and second colon, so
					// QQ:12345 gives 12345 and QQ:12:34 gives 12.
					result = array[0].Split(new char[]
					{
						':'
					})[1];
				}
				else if (array[0].IndexOf("所属地区:") != -1)
				{
					text2 = array[0].Split(new char[]
					{
						':'
					})[1];
					// The value comes from the second line: with 所属地区:A on the first line and
					// ID:Xy on the second, result becomes Xy, which the return step turns into xy.
					result = array[1].Split(new char[]
					{
						':'
					})[1];
				}
				else if (array[0].IndexOf("所在区/服:") != -1)
				{
					// Does the same extraction as the region branch, for a first line that names a
					// server instead.
					text2 = array[0].Split(new char[]
					{
						':'
					})[1];
					result = array[1].Split(new char[]
					{
						':'
					})[1];
				}
			}
			catch
			{
			}
			// Trim and ToLower run on every path, so callers get a lowercase value with no leading
			// or trailing whitespace, or an empty string; result starts empty rather than null, so
			// these calls cannot fail.
			return result.Trim().ToLower();
		}
	}
}

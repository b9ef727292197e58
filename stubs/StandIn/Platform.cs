// Stand-in for the platform's TalneVanService web service and its TaoBaoAPIData service.
// It keeps users, sessions, products, balances, orders and bound shops in memory, checks
// tokens and signs the way the client forms build them, and answers from that state.
using System.Data;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

public class Platform
{
    class User { public string Id, Name, Pwd, PayPwd, PlantId; public decimal Balance; public string Token, SessionId; }
    class Product { public int Id; public string Kind, Operator, Par, Supplier, Name, Remark; public decimal Price; }
    class Order { public string Id, Kind, Number, Par, Product, Supplier, UserId; public decimal UserPrice, Cost; public DateTime Time; public string Status = "1"; }

    readonly object gate = new object();
    readonly List<User> users = new List<User>
    {
        new User { Id = "10001", Name = "demo", Pwd = "123456", PayPwd = "888888", PlantId = "1", Balance = 5000m },
    };
    readonly List<Product> products = new List<Product>();
    readonly List<Order> orders = new List<Order>();
    readonly Dictionary<string, (string UserId, int Id)> shops = new Dictionary<string, (string, int)>();
    readonly Dictionary<string, string> oauths = new Dictionary<string, string>();
    int sequence;
    const string Expired = "1001|登录已失效，请重新登录";

    // Number segments: the first seven digits of a mobile number, or a fixed line's area code.
    static readonly Dictionary<string, string> Segments = new Dictionary<string, string>
    {
        ["1380013"] = "广东|移动|广州|天河", ["1860101"] = "北京|联通|北京|", ["1890210"] = "上海|电信|上海|",
        ["010"] = "北京|联通|北京|", ["020"] = "广东|联通|广州|", ["021"] = "上海|联通|上海|",
    };
    static readonly string[] Operators = { "移动", "联通", "电信" };
    static readonly int[] Pars = { 10, 20, 30, 50, 100, 200, 300, 500 };
    static readonly Dictionary<string, string[]> Packages = new Dictionary<string, string[]>
    {
        ["移动"] = new[] { "10", "30", "50", "100" },
        ["联通"] = new[] { "20", "50", "100" },
        ["电信"] = new[] { "10", "30", "50", "100" },
    };

    public Platform()
    {
        int id = 1000;
        foreach (var op in Operators)
        {
            foreach (var par in Pars)
            {
                products.Add(new Product { Id = ++id, Kind = "话费", Operator = op, Par = par.ToString(), Supplier = "101", Price = par * 0.995m });
                products.Add(new Product { Id = ++id, Kind = "话费", Operator = op, Par = par.ToString(), Supplier = "102", Price = par * 0.998m });
            }
            foreach (var pkg in Packages[op])
            {
                products.Add(new Product { Id = ++id, Kind = "流量", Operator = op, Par = pkg, Supplier = "822", Price = Math.Round(3m + int.Parse(pkg) * 0.05m, 2), Name = op + pkg + "M全国流量包", Remark = "当月有效，<b>即时到账</b>" });
            }
        }
    }

    static string Md5(string text) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(text))).ToLowerInvariant();

    /// <summary>DEncrypt.MD5Encoding of the client: md5(raw + md5(key)).</summary>
    public static string MD5Encoding(string raw, string key) => Md5(raw + Md5(key));

    User Session(SoapRequest r) => users.FirstOrDefault(u => u.Token != null && u.Id == r["UserID"] && u.Token == r["Token"] && u.SessionId == r["SessionID"]);

    User RequireSession(SoapRequest r) => Session(r) ?? throw new InvalidOperationException("登录已失效，请重新登录");

    public string Handle(SoapRequest r)
    {
        lock (gate)
        {
            switch (r.Operation)
            {
                case "LoginVer": return SoapReply.Write(r.Operation, LoginVer(r));
                case "TelNumArea": return SoapReply.Write(r.Operation, TelNumArea(r.Args["telNum"], r.Args["type"]));
                case "ParLimit": return SoapReply.Write(r.Operation, ParLimit(r, false));
                case "LLParLimit": return SoapReply.Write(r.Operation, ParLimit(r, true));
                case "CallOtherParsLine": return SoapReply.Write(r.Operation, Lines(r, "话费"));
                case "LLCallOtherParsLine": return SoapReply.Write(r.Operation, Lines(r, "流量"));
                case "CallsRecharge": return SoapReply.Write(r.Operation, Recharge(r, "话费", "SIGN_SALT_PLACEHOLDER"));
                case "LLCallsRecharge": return SoapReply.Write(r.Operation, Recharge(r, "流量", "YOUR_SIGN_KEY"));
                case "LLProductStatus": return SoapReply.Write(r.Operation, products.Any(p => p.Kind == "流量" && p.Id.ToString() == r.Args["id"]) ? "0000" : "1004");
                case "CallOrders":
                case "BatchCallOrders":
                    int pageCount, count;
                    var table = Orders(r, r.Operation == "BatchCallOrders", out pageCount, out count);
                    return SoapReply.Write(r.Operation, table, ("pageCount", pageCount), ("count", count));
                case "GetGameSource": RequireSession(r); return SoapReply.Write(r.Operation, Games.Source(r["Line"]));
                case "SubmitGameOrder": return SoapReply.Write(r.Operation, SubmitGameOrder(r));
                case "PublicPayProducePrice": return SoapReply.Write(r.Operation, PublicPrice(r));
                case "PublicRecharge": return SoapReply.Write(r.Operation, PublicRecharge(r));
                case "ExistBindShop": return SoapReply.Write(r.Operation, ExistBindShop(r));
                case "addBindShop": return SoapReply.Write(r.Operation, BindShop(r, false));
                case "EditBindShop": return SoapReply.Write(r.Operation, BindShop(r, true));
                case "VerifyTaoAccount": return SoapReply.Write(r.Operation, r.Args["session"].Length > 0);
                case "SaveUserOauth": return SoapReply.Write(r.Operation, SaveUserOauth(r));
                case "DeleteUserOauth": return SoapReply.Write(r.Operation, oauths.Remove(r.Args["userId"] + "|" + r.Args["nick"]));
            }
            throw new InvalidOperationException("未知操作：" + r.Operation);
        }
    }

    string LoginVer(SoapRequest r)
    {
        var user = users.FirstOrDefault(u => u.Name == r["UserName"]);
        if (user == null || user.Pwd != r["UserPwd"])
        {
            return "1001|用户名或密码错误";
        }
        user.Token = Guid.NewGuid().ToString("N");
        user.SessionId = Guid.NewGuid().ToString("N").Substring(0, 16);
        return string.Join("|", "1000", user.Id, user.Token, user.SessionId, user.PlantId);
    }

    static string Area(string telNum)
    {
        string key = telNum.StartsWith("0") ? telNum.Substring(0, telNum.StartsWith("01") || telNum.StartsWith("02") ? 3 : 4) : telNum.Substring(0, Math.Min(7, telNum.Length));
        return Segments.TryGetValue(key, out var area) ? area : null;
    }

    static string TelNumArea(string telNum, string type) => Area(telNum.Replace("-", "")) ?? "1003|未知号段";

    string ParLimit(SoapRequest r, bool data)
    {
        RequireSession(r);
        // 电信固话 (recharge type 2) has no area lookup, so its phone-bill face values come without a province.
        if (!data && r["RechargeType"] == "2")
        {
            return string.Join(",", Pars);
        }
        if (!Segments.Values.Any(a => a.StartsWith(r["Province"] + "|" + r["Operators"] + "|")) || r["Province"].Length == 0)
        {
            return "";
        }
        return data ? string.Join(",", Packages[r["Operators"]]) : string.Join(",", Pars);
    }

    DataSet Lines(SoapRequest r, string kind)
    {
        RequireSession(r);
        var table = new DataTable("Lines");
        table.Columns.Add("ProductID", typeof(int));
        if (kind == "话费")
        {
            table.Columns.Add("SupplierID");
            table.Columns.Add("SellPrices", typeof(decimal));
        }
        else
        {
            table.Columns.Add("SellPrice", typeof(decimal));
            table.Columns.Add("ProductName");
            table.Columns.Add("Remark");
        }
        // A fixed line's recharge type names its operator (1 联通固话, 2 电信固话); a mobile number's comes from its lookup.
        string op = r["RechargeType"] == "1" ? "联通" : r["RechargeType"] == "2" ? "电信" : r["Operators"];
        foreach (var p in products.Where(p => p.Kind == kind && p.Operator == op && p.Par == r["Par"]))
        {
            table.Rows.Add(kind == "话费" ? new object[] { p.Id, p.Supplier, p.Price } : new object[] { p.Id, p.Price, p.Name, p.Remark });
        }
        var ds = new DataSet();
        ds.Tables.Add(table);
        return ds;
    }

    /// <summary>A form's sign: MD5Encoding(fields + MD5Encoding(pay password, key), key).</summary>
    static bool Signed(User user, string sign, string fields, string key) => sign == MD5Encoding(fields + MD5Encoding(user.PayPwd, key), key);

    /// <summary>Checks the sign and the balance, then records the order.</summary>
    string Place(User user, bool signed, string kind, string number, string par, string product, string supplier, string userPrice, decimal cost)
    {
        if (!signed)
        {
            return "1002|支付密码错误";
        }
        if (user.Balance < cost)
        {
            return "1005|余额不足";
        }
        user.Balance -= cost;
        var order = new Order
        {
            Id = DateTime.Now.ToString("yyyyMMddHHmmss") + (++sequence).ToString("0000"),
            Kind = kind, Number = number, Par = par, Product = product, Supplier = supplier, UserId = user.Id,
            UserPrice = decimal.TryParse(userPrice, out var price) ? price : 0m, Cost = cost, Time = DateTime.Now,
        };
        orders.Add(order);
        return "1000|提交成功|" + order.Id;
    }

    string Recharge(SoapRequest r, string kind, string key)
    {
        var user = Session(r);
        if (user == null)
        {
            return Expired;
        }
        var product = products.FirstOrDefault(p => p.Kind == kind && p.Id.ToString() == r["ProductId"] && p.Par == r["Par"]);
        if (product == null)
        {
            return "1004|暂不支持该面值";
        }
        return Place(user, Signed(user, r["Sign"], r["Token"] + r["TelNum"] + r["Par"] + r["UserPrice"], key), kind, r["TelNum"], r["Par"], product.Id.ToString(), product.Supplier, r["UserPrice"], product.Price);
    }

    string SubmitGameOrder(SoapRequest r)
    {
        var user = Session(r);
        if (user == null)
        {
            return Expired;
        }
        var game = Games.Find(r["ProductID"]);
        int count = int.TryParse(r["BuyCount"], out var c) ? c : 0;
        if (game == null || count <= 0 || count % game.MinUnit != 0)
        {
            return "1004|请输入正确的购买数量";
        }
        // QQ games (line 1) are signed with the QQ-game form's key, other games with the game form's.
        string key = game.Line == "1" ? "SIGN_SALT_PLACEHOLDER" : "YOUR_SIGN_KEY";
        return Place(user, Signed(user, r["Sign"], r["Token"] + r["PrepaidAccount"] + r["UserPrice"], key), "游戏", r["PrepaidAccount"], (game.Par * count).ToString(), game.Id.ToString(), game.Supplier, r["UserPrice"], game.CostPrice * count);
    }

    DataSet PublicPrice(SoapRequest r)
    {
        RequireSession(r);
        var table = new DataTable("Price");
        table.Columns.Add("ProductID");
        table.Columns.Add("SellPrice", typeof(decimal));
        if (Utilities.Product(r["supId"]) != null && decimal.TryParse(r["par"], out var par) && par > 0)
        {
            table.Rows.Add("PUB" + r["supId"], par + 1m);
        }
        var ds = new DataSet();
        ds.Tables.Add(table);
        return ds;
    }

    string PublicRecharge(SoapRequest r)
    {
        var user = Session(r);
        if (user == null)
        {
            return Expired;
        }
        var utility = Utilities.Product(r["cardid"]);
        if (utility == null || r["ProductID"] != "PUB" + r["cardid"] || !decimal.TryParse(r["cardnum"], out var amount) || amount <= 0)
        {
            return "1004|暂不支持该面值";
        }
        string pay = MD5Encoding(user.PayPwd, "YOUR_COMM_KEY");
        string fields = r["Token"] + r["account"] + r["cardnum"] + r["UserPrice"] + pay + r["provid"] + r["cityid"] + r["type"] + r["code"] + r["cardid"];
        return Place(user, r["Sign"] == MD5Encoding(fields, "YOUR_COMM_KEY"), "缴费", r["account"], r["cardnum"], r["ProductID"], r["code"], r["UserPrice"], amount + 1m);
    }

    DataTable Orders(SoapRequest r, bool batch, out int pageCount, out int count)
    {
        var user = RequireSession(r);
        int pageNo = Math.Max(1, int.TryParse(r["PageNo"], out var n) ? n : 1);
        int pageSize = Math.Max(1, int.TryParse(r["PageSize"], out var s) ? s : 15);
        var query = orders.Where(o => o.UserId == user.Id && (batch || o.Kind == "话费" || o.Kind == "流量"));
        if (r["RechargeNum"].Length > 0) query = query.Where(o => o.Number.Replace("-", "") == r["RechargeNum"].Replace("-", ""));
        if (r["OrderStatus"].Length > 0) query = query.Where(o => o.Status == r["OrderStatus"]);
        if (DateTime.TryParse(r["StartTime"], out var start)) query = query.Where(o => o.Time.Date >= start.Date);
        if (DateTime.TryParse(r["EndTime"], out var end)) query = query.Where(o => o.Time.Date <= end.Date);
        var list = query.OrderByDescending(o => o.Time).ThenByDescending(o => o.Id).ToList();
        count = list.Count;
        pageCount = Math.Max(1, (count + pageSize - 1) / pageSize);
        var table = new DataTable("Orders");
        string[] columns = batch
            ? new[] { "充值号码", "面值", "实收金额", "成本价", "订单状态", "下单时间", "充值类型", "OrderID" }
            : new[] { "订单号", "编号", "充值号码", "面值", "产品编号", "实收金额", "成本价", "订单状态", "下单时间", "充值类型", "线路", "用户编号", "平台编号", "备注", "状态码", "外部订单号", "买家" };
        foreach (var c in columns) table.Columns.Add(c);
        string[] statusText = { "准备提交", "提交成功", "", "下单失败" };
        foreach (var o in list.Skip((pageNo - 1) * pageSize).Take(pageSize))
        {
            string status = statusText[int.Parse(o.Status)];
            string time = o.Time.ToString("yyyy-MM-dd HH:mm:ss");
            table.Rows.Add(batch
                ? new object[] { o.Number, o.Par, o.UserPrice.ToString("0.00"), o.Cost.ToString("0.00"), status, time, o.Kind, o.Id }
                : new object[] { o.Id, orders.IndexOf(o) + 1, o.Number, o.Par, o.Product, o.UserPrice.ToString("0.00"), o.Cost.ToString("0.00"), status, time, o.Kind, o.Supplier, o.UserId, user.PlantId, "", o.Status, "", "" });
        }
        return table;
    }

    string ExistBindShop(SoapRequest r)
    {
        var user = Session(r);
        if (user == null) return Expired;
        if (r["AccountName"].Length == 0) return "1004";
        if (shops.TryGetValue(r["AccountName"], out var shop)) return shop.UserId == user.Id ? "0000" : "1005";
        return "1001";
    }

    string BindShop(SoapRequest r, bool edit)
    {
        var user = Session(r);
        if (user == null) return Expired;
        if (!Signed(user, r["Sign"], r["Token"] + r["Mac"] + r["TBAccount"] + r["SessionID"], "SIGN_KEY_PLACEHOLDER"))
        {
            return "1002|支付密码错误";
        }
        if (shops.ContainsKey(r["AccountName"])) return "1003|该店铺已被绑定";
        if (edit)
        {
            var old = shops.FirstOrDefault(s => s.Value.UserId == user.Id && s.Value.Id.ToString() == r["ID"]);
            if (old.Key == null) return "1004|店铺不存在";
            shops.Remove(old.Key);
            shops[r["AccountName"]] = (user.Id, old.Value.Id);
            return "1000|店铺授权更新成功";
        }
        shops[r["AccountName"]] = (user.Id, shops.Count + 1);
        return "1000|店铺绑定成功";
    }

    bool SaveUserOauth(SoapRequest r)
    {
        var user = users.FirstOrDefault(u => u.Id == r["UserID"] && u.Name == r["UserName"]);
        if (user == null || r["PayPwd"] != MD5Encoding(user.PayPwd, "SIGN_KEY_PLACEHOLDER") || r["SessionKey"].Length == 0)
        {
            return false;
        }
        oauths[user.Id + "|" + r["VisitorNick"]] = r["SessionKey"];
        return true;
    }
}

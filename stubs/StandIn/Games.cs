// Stand-in for the game catalogue of the platform and for the outside area/server sources the
// game forms read: the ofpay XML (supplier 601) and the server-select scripts (602/603, 604).
using System.Data;
using System.Security;
using System.Text;
using System.Text.Json;
using System.Text.Encodings.Web;

public class Game
{
    public int Id, MinUnit;
    public string Line, SupplierProductId, Name, Amount, Supplier, AccountDesc, UnitDesc, Desc;
    public decimal Par, CostPrice;
}

public static class Games
{
    public static readonly List<Game> All = new List<Game>
    {
        new Game { Id = 2001, Line = "2", SupplierProductId = "220612", Name = "征途点卡", Par = 1, Amount = "10-500", CostPrice = 0.92m, Supplier = "601", MinUnit = 10, AccountDesc = "游戏帐号", UnitDesc = "元", Desc = "征途点卡直充" },
        new Game { Id = 2002, Line = "2", SupplierProductId = "-CFDQ", Name = "穿越火线点券", Par = 1, Amount = "10,20,50，100", CostPrice = 0.95m, Supplier = "602", MinUnit = 10, AccountDesc = "QQ号码", UnitDesc = "元", Desc = "" },
        new Game { Id = 2003, Line = "2", SupplierProductId = "31", Name = "穿越火线微信区", Par = 1, Amount = "1~100", CostPrice = 0.96m, Supplier = "604", MinUnit = 1, AccountDesc = "", UnitDesc = "元", Desc = "微信区直充" },
        new Game { Id = 1001, Line = "1", SupplierProductId = "220613", Name = "QQ三国游戏币", Par = 1, Amount = "10-1000", CostPrice = 0.9m, Supplier = "601", MinUnit = 10, AccountDesc = "QQ号码", UnitDesc = "元", Desc = "" },
        new Game { Id = 1002, Line = "1", SupplierProductId = "-LOLDQ", Name = "英雄联盟点券", Par = 1, Amount = "10,50,100,200", CostPrice = 0.97m, Supplier = "603", MinUnit = 10, AccountDesc = "QQ号码", UnitDesc = "元", Desc = "" },
        new Game { Id = 1003, Line = "1", SupplierProductId = "36", Name = "英雄联盟微信区", Par = 1, Amount = "5", CostPrice = 0.98m, Supplier = "604", MinUnit = 5, AccountDesc = "", UnitDesc = "元", Desc = "" },
        // Its server-select script is not served, as when the outside site fails.
        new Game { Id = 1004, Line = "1", SupplierProductId = "-QXZB", Name = "QQ飞车点券", Par = 1, Amount = "10-100", CostPrice = 0.95m, Supplier = "602", MinUnit = 10, AccountDesc = "QQ号码", UnitDesc = "元", Desc = "" },
    };

    // Areas and their servers, by ofpay game id and by server-select script name.
    static readonly Dictionary<string, (string Area, string[] Servers)[]> Areas = new Dictionary<string, (string, string[])[]>
    {
        ["220612"] = new[] { ("电信区", new[] { "龙腾", "凤舞" }), ("网通区", new[] { "天下" }) },
        ["220613"] = new[] { ("南方区", new[] { "赤壁", "长坂" }), ("北方区", new[] { "官渡" }) },
        ["cf"] = new[] { ("电信一区", new[] { "广东一区", "广东二区" }), ("网通一区", new[] { "北京一区" }) },
        ["lol"] = new[] { ("电信", new[] { "艾欧尼亚", "祖安" }), ("网通", new[] { "比尔吉沃特" }) },
    };

    public static Game Find(string productId) => All.FirstOrDefault(g => g.Id.ToString() == productId);

    public static DataSet Source(string line)
    {
        var table = new DataTable("Games");
        table.Columns.Add("ProductID", typeof(int));
        foreach (var c in new[] { "SupplierProductID", "ProductName" }) table.Columns.Add(c);
        table.Columns.Add("Par", typeof(decimal));
        table.Columns.Add("Amount");
        table.Columns.Add("CostPrice", typeof(decimal));
        table.Columns.Add("SupplierID");
        table.Columns.Add("MinUnit", typeof(int));
        foreach (var c in new[] { "AccountDesc", "UnitDesc", "ProductDesc" }) table.Columns.Add(c);
        foreach (var g in All.Where(g => g.Line == line))
        {
            table.Rows.Add(g.Id, g.SupplierProductId, g.Name, g.Par, g.Amount, g.CostPrice, g.Supplier, g.MinUnit, g.AccountDesc, g.UnitDesc, g.Desc);
        }
        var ds = new DataSet();
        ds.Tables.Add(table);
        return ds;
    }

    /// <summary>The ofpay reply: one ROW per server with AREA, SERVER and SX.</summary>
    public static string AreaServerXml(string gameId)
    {
        var xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><ROWS>");
        int sx = 0;
        foreach (var (area, servers) in Areas.TryGetValue(gameId ?? "", out var a) ? a : Array.Empty<(string, string[])>())
        {
            foreach (var server in servers)
            {
                xml.AppendFormat("<ROW><AREA>{0}</AREA><SERVER>{1}</SERVER><SX>{2}</SX></ROW>", SecurityElement.Escape(area), SecurityElement.Escape(server), ++sx);
            }
        }
        return xml.Append("</ROWS>").ToString();
    }

    /// <summary>A server-select script: ServerSelect.STD_DATA=[...]; then the "//////" end mark.</summary>
    public static string ServerSelectScript(string name)
    {
        if (!Areas.TryGetValue(name, out var areas)) return null;
        int v = 0;
        var data = areas.Select((a, i) => new { t = a.Area, v = (i + 1).ToString(), opt_data_array = a.Servers.Select(s => new { t = s, v = (++v).ToString() }) });
        string json = JsonSerializer.Serialize(data, new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping });
        return "var ServerSelect = {};\nServerSelect.STD_DATA=" + json + ";\nServerSelect.ready = true;\n//////\n";
    }
}

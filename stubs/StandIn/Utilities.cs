// Stand-in for the public-utility payment API (/ofpay/public/...): provinces, cities, payment
// projects, payment units, their products and account balances, as JSON in the field order the
// payment form's regexes read.
using System.Text.Encodings.Web;
using System.Text.Json;

public static class Utilities
{
    public record Unit(string ProvinceId, string CityId, string ProjectId, string UnitId, string UnitName, string ProductId, string ProductName);

    static readonly (string Id, string Name)[] Provinces = { ("v1", "广东"), ("v2", "北京") };
    static readonly (string ProvinceId, string Id, string Name)[] Cities = { ("v1", "c1", "广州"), ("v1", "c2", "深圳"), ("v2", "c3", "北京") };
    static readonly (string Id, string Name)[] Projects = { ("001", "水费"), ("002", "电费"), ("003", "燃气费") };
    static readonly Unit[] Units =
    {
        new Unit("v1", "c1", "001", "u101", "广州自来水公司", "64001", "广州水费缴费"),
        new Unit("v1", "c1", "002", "u102", "广州供电局", "64002", "广州电费缴费"),
        new Unit("v1", "c1", "003", "u103", "广州燃气集团", "64003", "广州燃气费缴费"),
        new Unit("v1", "c2", "002", "u201", "深圳供电局", "64004", "深圳电费缴费"),
        new Unit("v2", "c3", "001", "u301", "北京自来水集团", "64005", "北京水费缴费"),
    };
    // Accounts of the utilities: number -> holder, balance owed, contract number.
    static readonly Dictionary<string, (string Name, string Balance, string Contract)> Accounts = new Dictionary<string, (string, string, string)>
    {
        ["1234567890"] = ("张三", "125.30", "HT0001"), ["2233445566"] = ("李四", "0.00", "HT0002"),
    };

    static readonly JsonSerializerOptions Json = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

    static string Reply(string reason, object result) =>
        "{\"reason\":" + JsonSerializer.Serialize(reason, Json) + ",\"result\":" + JsonSerializer.Serialize(result, Json) + ",\"error_code\":" + (reason == "查询成功" ? "0" : "1") + "}";

    public static Unit Product(string productId) => Units.FirstOrDefault(u => u.ProductId == productId);

    public static string Answer(string what, IQueryCollection q)
    {
        string prov = q["provid"], city = q["cityid"], type = q["type"], code = q["code"];
        switch (what)
        {
            case "province":
                return Reply("查询成功", Provinces.Select(p => new { provinceId = p.Id, provinceName = p.Name }));
            case "city":
                return Reply("查询成功", Cities.Where(c => c.ProvinceId == prov).Select(c => new { provinceId = c.ProvinceId, cityId = c.Id, cityName = c.Name }));
            case "project":
                return Reply("查询成功", Projects.Where(p => Units.Any(u => u.ProvinceId == prov && u.CityId == city && u.ProjectId == p.Id))
                    .Select(p => new { provinceId = prov, cityId = city, payProjectId = p.Id, payProjectName = p.Name }));
            case "unit":
                return Reply("查询成功", Units.Where(u => u.ProvinceId == prov && u.CityId == city && u.ProjectId == type)
                    .Select(u => new { provinceId = u.ProvinceId, cityId = u.CityId, payProjectId = u.ProjectId, payUnitId = u.UnitId, payUnitName = u.UnitName }));
            case "query":
                var units = Units.Where(u => u.ProvinceId == prov && u.CityId == city && u.ProjectId == type && u.UnitId == code).ToList();
                return units.Count == 0 ? Reply("暂无可缴费产品", null)
                    : Reply("查询成功", units.Select(u => new { productId = u.ProductId, productName = u.ProductName, inprice = new[] { "10-2000" } }));
            case "balance":
                var unit = Units.FirstOrDefault(u => u.ProductId == q["cardid"] && u.UnitId == code && u.ProjectId == type);
                if (unit == null) return Reply("缴费单位不存在", null);
                if (!Accounts.TryGetValue(q["account"].ToString(), out var account)) return Reply("帐号不存在", null);
                return Reply("查询成功", new { accountName = account.Name, balance = account.Balance, contractNo = account.Contract });
        }
        return null;
    }
}

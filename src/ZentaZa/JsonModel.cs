using System.Collections.Generic;

namespace ZentaZa
{
    /// <summary>
    /// One area of a game's server-select script: its text, value and servers.
    /// </summary>
    public class JsonModel
    {
        public string T { get; set; }
        public string V { get; set; }
        public List<DataArray> opt_data_array { get; set; }
    }

    /// <summary>
    /// One server of an area: its text and value.
    /// </summary>
    public class DataArray
    {
        public string t { get; set; }
        public string v { get; set; }
    }
}

/*
 * One address range with its code and name, filled from a CSV row.
 */
namespace ProxySearch.Engine.GeoIP.BuiltInGeoIP
{
    public class GeoIPData
    {
        public long StartAddress { get; set; }
        public long EndAddress { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}

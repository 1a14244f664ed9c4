using System.Collections.Generic;

namespace ProxySearch.Engine.GeoIP.BuiltInGeoIP
{
    /// <summary>
    /// Compares a range (x) against a single address (y), so a sorted range table can be
    /// binary-searched by address; both casts throw if the arguments are swapped.
    /// </summary>
    public class GeoIPComparer : System.Collections.IComparer
    {
        public int Compare(object x, object y)
        {
            GeoIPData a = (GeoIPData)x;
            long b = (long)y;

            if (a.StartAddress > b || a.EndAddress < b)
            {
                return a.StartAddress > b ? 1 : -1;
            }

            return 0;
        }
    }
}

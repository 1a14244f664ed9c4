/*
 * Orders an address range against a single address: any address inside the inclusive start-to-end
 * span compares equal to the range.
 */
using System.Collections.Generic;

namespace ProxySearch.Engine.GeoIP.BuiltInGeoIP
{
    public class GeoIPComparer : System.Collections.IComparer
    {
        public int Compare(object x, object y)
        {
            GeoIPData range = (GeoIPData)x;
            // y must be a boxed long, or the cast throws.
            long address = (long)y;

            if (range.StartAddress > address || range.EndAddress < address)
            {
                return range.StartAddress > address ? 1 : -1;
            }

            return 0;
        }
    }
}

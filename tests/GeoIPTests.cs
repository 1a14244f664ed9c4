/*
 * Verifies that the embedded table loads with known first and last entries in strictly ascending
 * order, and that Array.BinarySearch with GeoIPComparer returns the index of the range holding an
 * address, or a negative index when it falls in a gap.
 */
using System;
using System.Collections.Generic;
using ProxySearch.Engine.GeoIP.BuiltInGeoIP;
using Xunit;

public class GeoIPTests
{
    [Fact]
    public void ReadLoadsEmbeddedTableSorted()
    {
        List<GeoIPData> table = new GeoIPDatabase().Read();

        Assert.Equal(new object[] { 16777216L, 16777471L, "AU", "Australia" },
                     new object[] { table[0].StartAddress, table[0].EndAddress, table[0].Code, table[0].Name });
        GeoIPData last = table[table.Count - 1];
        Assert.Equal(new object[] { 3238002688L, 3238004735L, "NL", "Netherlands" },
                     new object[] { last.StartAddress, last.EndAddress, last.Code, last.Name });
        for (int i = 1; i < table.Count; i++)
        {
            // Each range must end before the next one starts, because the binary search needs
            // sorted, non-overlapping ranges.
            Assert.True(table[i - 1].EndAddress < table[i].StartAddress);
        }
    }

    [Fact]
    public void BinarySearchFindsRangeOfAddress()
    {
        GeoIPData[] table = new GeoIPDatabase().Read().ToArray();
        GeoIPComparer comparer = new GeoIPComparer();

        // 133.1.1.1 and both bounds of 133.0.0.0-133.255.255.255
        foreach (long address in new long[] { 2231435521, 2231369728, 2248146943 })
        {
            Assert.Equal("JP", table[Array.BinarySearch(table, address, comparer)].Code);
        }
        // 10.0.0.1 lies in the gap between 8.8.8.255 and 133.0.0.0
        Assert.True(Array.BinarySearch(table, 167772161L, comparer) < 0);
    }
}

using System;
using ProxySearch.Engine.GeoIP.BuiltInGeoIP;

// Prints the country of each IPv4 address given on the command line.
GeoIPData[] table = new GeoIPDatabase().Read().ToArray();

foreach (string arg in args)
{
    long address = 0;
    foreach (string octet in arg.Split('.'))
    {
        address = address * 256 + long.Parse(octet);
    }

    int index = Array.BinarySearch(table, address, new GeoIPComparer());
    Console.WriteLine(index < 0 ? arg + " is in no range" : arg + " " + table[index].Code + " " + table[index].Name);
}

/*
 * Loads the embedded CSV resource into a list of address ranges in file order, one per line after
 * the first two lines, parsing start and end as integers.
 */
using System;
using System.Collections.Generic;

namespace ProxySearch.Engine.GeoIP.BuiltInGeoIP
{
    public class GeoIPDatabase
    {
        public List<GeoIPData> Read()
        {
            List<GeoIPData> list = new List<GeoIPData>();

            // If the resource name does not match, the stream is null and the StreamReader
            // constructor throws.
            using (System.IO.Stream stream =
                        System.Reflection.Assembly.GetExecutingAssembly()
                                                    .GetManifestResourceStream("ProxySearch.Engine.Resources.GeoIPDatabase.csv")
                  )
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(stream))
                {
                    //dummy read to skip header
                    reader.ReadLine();
                    //second dummy read: data rows begin on the third line
                    reader.ReadLine();

                    while (!reader.EndOfStream)
                    {
                        // A plain comma split: rows with fewer than four fields throw, and a
                        // quoted name containing a comma would be cut.
                        string[] row = reader.ReadLine().Split(',');

                        list.Add(new GeoIPData()
                        {
                            StartAddress = long.Parse(row[0]),
                            EndAddress = long.Parse(row[1]),
                            Code = row[2],
                            Name = row[3]
                        });
                    }
                }
            }
            return list;
        }
    }
}

// Stand-in for the locate web service (xLocate) and for the place data of the route service: a
// small list of towns (places.csv beside the program) with their country, currency and toll kinds,
// and the conversion between degrees and the request's CoordFormat.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using XServer;

namespace XServerStandIn
{
    class Place
    {
        public string Town, Country, CountryName, Currency, CurrencyName, Tolls;
        public int IuCode;
        public double X, Y;
    }

    static class Places
    {
        /// <summary>
        /// Earth radius of the spherical Mercator coordinates and of great-circle distances.
        /// </summary>
        public const double R = 6371000;

        public static readonly Place[] All = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "places.csv"))
            .Skip(1).Select(line => line.Split(';')).Select(c => new Place
            {
                Town = c[0], IuCode = int.Parse(c[1]), Country = c[2], CountryName = c[3], Currency = c[4], CurrencyName = c[5], Tolls = c[6],
                X = double.Parse(c[7], CultureInfo.InvariantCulture), Y = double.Parse(c[8], CultureInfo.InvariantCulture)
            }).ToArray();

        /// <summary>
        /// The towns whose name the address text holds (case-insensitive), in the country given
        /// by code or name when the country text isn't empty.
        /// </summary>
        public static FindAddressByTextResult Find(string address, string country, CallerContext cc)
        {
            bool mercator = Mercator(cc);
            return new FindAddressByTextResult
            {
                wrappedResultList = All
                    .Where(p => (address ?? "").IndexOf(p.Town, StringComparison.OrdinalIgnoreCase) >= 0)
                    .Where(p => string.IsNullOrEmpty(country) || p.Country.Equals(country, StringComparison.OrdinalIgnoreCase) || p.CountryName.Equals(country, StringComparison.OrdinalIgnoreCase))
                    .Select(p => new ResultAddress { city = p.Town, country = p.Country, coordinates = new Point { point = FromDegrees(p.X, p.Y, mercator) } })
                    .ToArray()
            };
        }

        public static Place Nearest(PlainPoint degrees)
        {
            return All.OrderBy(p => Distance(degrees, new PlainPoint(p.X, p.Y), false)).First();
        }

        /// <summary>
        /// True when the caller context asks for PTV_MERCATOR metres; every other format is taken
        /// as degrees.
        /// </summary>
        public static bool Mercator(CallerContext cc)
        {
            return cc?.wrappedProperties?.FirstOrDefault(p => p.key == "CoordFormat")?.value == "PTV_MERCATOR";
        }

        public static PlainPoint FromDegrees(double x, double y, bool mercator)
        {
            return mercator ? new PlainPoint(R * x * Math.PI / 180, R * Math.Log(Math.Tan(Math.PI / 4 + y * Math.PI / 360))) : new PlainPoint(x, y);
        }

        public static PlainPoint ToDegrees(PlainPoint p, bool mercator)
        {
            return mercator ? new PlainPoint(p.x / R * 180 / Math.PI, Math.Atan(Math.Sinh(p.y / R)) * 180 / Math.PI) : p;
        }

        /// <summary>
        /// Metres: great-circle for degrees, plane for Mercator metres.
        /// </summary>
        public static double Distance(PlainPoint a, PlainPoint b, bool mercator)
        {
            if (mercator) return Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y));
            double rad = Math.PI / 180, dLat = (b.y - a.y) * rad, dLon = (b.x - a.x) * rad;
            double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(a.y * rad) * Math.Cos(b.y * rad) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 2 * R * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }
    }
}

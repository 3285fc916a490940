using System;
using Tekla.Structures.Geometry3d;

namespace cs_net_lib
{
    public static class Geo
    {
        /// <summary>
        /// True when the points are the same within Compare's tolerance in each coordinate.
        /// </summary>
        public static bool CompareTwoPoints3D(Point a, Point b)
        {
            return Math.Abs(a.X - b.X) <= Compare.Tolerance
                && Math.Abs(a.Y - b.Y) <= Compare.Tolerance
                && Math.Abs(a.Z - b.Z) <= Compare.Tolerance;
        }
    }
}

using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace DradeRa.Geometry
{
    /// <summary>
    /// Equality is by geometry via LineUtils, hashing by end points.
    /// </summary>
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                // Hash keys on end point text in order 0 then 1, so equal lines must print
                // identical end points in that order or duplicates land in different buckets.
                var ep0 = CurveUtils.GetEndPoint(obj, 0);
                var ep1 = CurveUtils.GetEndPoint(obj, 1);
                var key = ep0.ToString() + ep1.ToString();
                return key.GetHashCode();
            }
            catch { }
            //case where the endpoint throws an execption, this mechanism will fall back to the default ReferenceEquals
            return obj.GetHashCode();
        }

    }


}

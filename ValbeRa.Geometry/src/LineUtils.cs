using Autodesk.Revit.DB;

namespace ValbeRa.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// True when the lines' end points are almost equal pairwise, in order; a line and its
        /// reverse are not equal.
        /// </summary>
        public static bool AreLinesEqual(Line a, Line b)
        {
            return CurveUtils.GetEndPoint(a, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(b, 0))
                && CurveUtils.GetEndPoint(a, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(b, 1));
        }
    }

    public static class CurveUtils
    {
        /// <summary>
        /// The curve's end point 0 (start) or 1 (end).
        /// </summary>
        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }
    }
}

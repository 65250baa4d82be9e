/*
 * Lets hash-based collections compare Revit lines through LineUtils.AreLinesEqual, hashing each
 * line by the text of its two end points, or by its own hash if that throws.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ValbeRa.Geometry
{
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
                return (
                    CurveUtils.GetEndPoint(obj, 0).ToString() +
                    CurveUtils.GetEndPoint(obj, 1).ToString()
                    ).GetHashCode();
            }
            catch
            {

            }
            // Reached only when reading or formatting an end point throws, since the catch block
            // swallows the exception.
            return obj.GetHashCode();
        }
    }
}

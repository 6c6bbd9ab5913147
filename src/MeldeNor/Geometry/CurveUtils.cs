using Autodesk.Revit.DB ;

namespace MeldeNor.Geometry ;

public static class CurveUtils
{
    public static XYZ GetEndPoint(Curve curve, int index)
    {
        return curve.GetEndPoint(index) ;
    }

    /// <summary>
    /// Both end points equal in order, within the host's tolerance; a reversed line is not equal.
    /// </summary>
    public static bool AreLinesEqual(this Line line, Line other)
    {
        return GetEndPoint(line, 0).IsAlmostEqualTo(GetEndPoint(other, 0))
               && GetEndPoint(line, 1).IsAlmostEqualTo(GetEndPoint(other, 1)) ;
    }
}

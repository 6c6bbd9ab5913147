/*
 * Lets sets and dictionaries match Revit lines through AreLinesEqual, hashing each line by its end
 * points' text.
 */
using Autodesk.Revit.DB ;

using System.Collections.Generic ;

namespace MeldeNor.Geometry ;

public class LineComparer : IEqualityComparer<Line>
{
    public bool Equals(Line x, Line y)
    {
        return x.AreLinesEqual(y) ;
    }

    public int GetHashCode(Line obj)
    {
        try
        {
            return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode() ;
        }
        catch
        {
        }

        // Reached when reading or formatting either end point throws.
        return obj.GetHashCode() ;
    }
}

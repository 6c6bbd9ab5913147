using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace MeldeNor.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;

/// <summary>
/// Vectors of the same or the opposite direction are equal, whatever their lengths.
/// </summary>
public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
{
  public bool Equals(XYZ vector1, XYZ vector2)
  {
    return vector1.Normalize().CrossProduct(vector2.Normalize()).IsZeroLength();
  }

  /// <summary>
  /// From the unit vector's absolute components, which a vector and its opposite share.
  /// </summary>
  public int GetHashCode(XYZ vector)
  {
    var unit = vector.Normalize();
    return (Math.Round(Math.Abs(unit.X), 6), Math.Round(Math.Abs(unit.Y), 6), Math.Round(Math.Abs(unit.Z), 6)).GetHashCode();
  }
}

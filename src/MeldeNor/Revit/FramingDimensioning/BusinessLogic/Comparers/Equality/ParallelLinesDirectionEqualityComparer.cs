/*
 * Treats two Revit lines as equal based only on their Direction vectors, ignoring position, by
 * passing both equality and hashing to a ParallelVectorEqualityComparer.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace MeldeNor.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;

public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
{
  private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;
  public ParallelLinesDirectionEqualityComparer()
  {
    Initialize();
  }

  public void Initialize()
  {
    _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
  }

  public bool Equals(Line line1, Line line2)
  {
    return _parallelVectorEqualityComparer
      .Equals(line1.Direction, line2.Direction);
  }

  /// <summary>
  /// Hashes the direction with the same comparer that Equals uses, so lines it matches land in the
  /// same hash bucket.
  /// </summary>
  public int GetHashCode(Line line)
  {
    return _parallelVectorEqualityComparer
      .GetHashCode(line.Direction);
  }
}

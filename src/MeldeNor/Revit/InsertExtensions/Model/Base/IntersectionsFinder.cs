using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using MeldeNor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using MeldeNor.Revit.InsertExtensions.Searching.ElementSearchers;

namespace MeldeNor.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// Finds the elements around a host whose location line meets an intersection line.
    /// </summary>
    public class IntersectionsFinder
    {
        private readonly ElementHost _elementHost;
        private readonly SDRule _rule;
        private readonly IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        public List<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersections(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            return GetIntersectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
        }

        public List<Tuple<Element, Transform>> FindElementsAround()
        {
            return GetIntersectingElementsLight().ToList();
        }

        /// <summary>
        /// Each element whose location line, moved by its transform, meets the intersection line:
        /// with its transform, that moved line, the meeting point and the intersection line.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntersectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            foreach (var (element, transform) in _elementSearcher.Search(_elementHost, _rule))
            {
                if ((element.Location as LocationCurve)?.Curve is not Line line)
                    continue;

                var moved = Line.CreateBound(transform.OfPoint(line.GetEndPoint(0)), transform.OfPoint(line.GetEndPoint(1)));
                if (moved.Intersect(intersectionLine, out var results) == SetComparisonResult.Overlap)
                    yield return Tuple.Create(element, transform, moved, results[0].XYZPoint, intersectionLine);
            }
        }

        /// <summary>
        /// The searcher's elements around the host, with their transforms.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            return _elementSearcher.Search(_elementHost, _rule);
        }
    }
}

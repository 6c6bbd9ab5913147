/*
 * Runs each of the base class's two intersection searches at most once per instance: the first
 * call turns the result into a list and stores it, and every later call returns that same list.
 */
using MeldeNor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using MeldeNor.Revit.InsertExtensions.Model.Base;
using MeldeNor.Revit.InsertExtensions.Searching.ElementSearchers;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MeldeNor.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        /// <summary>
        /// Stays null until the first GetIntersectingElements call, then holds the list reused by
        /// every later call.
        /// </summary>
        private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
        private List<Tuple<Element, Transform>> _cachedAroundElementsLight;

        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) :
            base(elementHost, rule, elementSearcher)
        {
        }

        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntersectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            // Later calls return the first result even when the line, planes or directions differ,
            // so new arguments need a new instance.
            return _cachedAroundElements ??= base.GetIntersectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            // An empty list still counts as cached, since only a null field starts a new base
            // search.
            return _cachedAroundElementsLight ??= base.GetIntersectingElementsLight().ToList();
        }
    }
}

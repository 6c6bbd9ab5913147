using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace MeldeNor.ElementUtils
{
    public static class CollectorUtils
    {
        public static List<Element> GetElementsOfCategoryClass(Document document, Type type)
        {
            return new FilteredElementCollector(document).OfClass(type).ToElements().ToList();
        }
    }
}

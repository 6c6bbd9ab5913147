using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using MeldeNor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;

namespace MeldeNor.Revit.InsertExtensions.Searching.ElementSearchers
{
    public interface IElementSearcher
    {
        /// <summary>
        /// The elements around the host, each with the transform that places it in the host's
        /// document.
        /// </summary>
        IEnumerable<Tuple<Element, Transform>> Search(ElementHost elementHost, SDRule rule);
    }
}

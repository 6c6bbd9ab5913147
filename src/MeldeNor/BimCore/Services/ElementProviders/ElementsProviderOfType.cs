/*
 * Returns a list of the given Revit document's elements for a type chosen at construction, handing
 * each request to a shared collector helper.
 */
using System;
using System.Collections.Generic;
using MeldeNor.Common.ValueProviders.Interfaces;
using MeldeNor.ElementUtils;
using Autodesk.Revit.DB;

namespace MeldeNor.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        /// <summary>
        /// Set only in the constructor and passed unchanged on every Provide call.
        /// </summary>
        private Type _type;

        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}

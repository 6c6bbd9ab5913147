using Autodesk.Revit.DB;

namespace MeldeNor.ElementUtils
{
    public static class ParameterUtils
    {
        /// <summary>
        /// The named parameter of the element's type; null where the element has no type or the
        /// type has no such parameter.
        /// </summary>
        public static Parameter GetTypeParameter(this Element element, string name)
        {
            return element.Document.GetElement(element.GetTypeId())?.LookupParameter(name);
        }

        /// <summary>
        /// The value in internal units, 0 where the parameter has no value.
        /// </summary>
        public static double GetParameterValueAsDoubleNotNullable(this Parameter parameter)
        {
            return parameter.HasValue ? parameter.AsDouble() : 0;
        }
    }
}

// Stand-in for the host's API (Autodesk.Revit.DB). The host is a CAD program and is not rebuilt:
// this holds only the types and members that the library calls, so that its code runs outside the
// host. Public constructors let callers and tests make the documents and elements the host makes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public static readonly ElementId InvalidElementId = new ElementId(-1);

        public ElementId(long value)
        {
            Value = value;
        }

        public long Value { get; }

        public override bool Equals(object obj) => obj is ElementId other && other.Value == Value;

        public override int GetHashCode() => Value.GetHashCode();

        public override string ToString() => Value.ToString();
    }

    public class Document
    {
        internal readonly List<Element> Elements = new List<Element>();

        public Element GetElement(ElementId id) => Elements.FirstOrDefault(e => e.Id.Equals(id));
    }

    public class Element
    {
        private readonly ElementId _typeId;
        internal readonly List<Parameter> Parameters = new List<Parameter>();

        /// <summary>
        /// Adds the element to the document, with the next id and a new unique id.
        /// </summary>
        public Element(Document document, ElementType type = null)
        {
            Document = document;
            Id = new ElementId(document.Elements.Count + 1);
            UniqueId = Guid.NewGuid().ToString();
            _typeId = type?.Id ?? ElementId.InvalidElementId;
            document.Elements.Add(this);
        }

        public ElementId Id { get; }
        public string UniqueId { get; }
        public Document Document { get; }
        public Location Location { get; set; }

        public ElementId GetTypeId() => _typeId;

        public Parameter LookupParameter(string name) => Parameters.FirstOrDefault(p => p.Name == name);
    }

    public class ElementType : Element
    {
        public ElementType(Document document) : base(document) { }
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document) : base(document) { }
    }

    public class Dimension : Element
    {
        public Dimension(Document document) : base(document) { }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document) { }
    }

    public class Parameter
    {
        private readonly double? _value;

        /// <summary>
        /// Adds the parameter to the element; a null value makes a parameter with no value.
        /// </summary>
        public Parameter(Element element, string name, double? value)
        {
            Name = name;
            _value = value;
            element.Parameters.Add(this);
        }

        internal string Name { get; }

        public bool HasValue => _value.HasValue;

        public double AsDouble() => _value ?? 0;
    }

    public class Location { }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve)
        {
            Curve = curve;
        }

        public Curve Curve { get; }
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }
}

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using Autodesk.Revit.DB;
using MeldeNor.BimCore.Services.ElementProviders;
using MeldeNor.ElementExtentions.StorageClasses;
using MeldeNor.Geometry;
using MeldeNor.Revit.Extentions.Calculate.Heating;
using MeldeNor.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using MeldeNor.Revit.FramingDimensioning.BusinessLogic.Measure;
using MeldeNor.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using MeldeNor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using MeldeNor.Revit.InsertExtensions.Model;
using MeldeNor.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace MeldeNor.Tests;

public class HostModelTests
{
    private static Line L(double x0, double y0, double x1, double y1) => Line.CreateBound(new XYZ(x0, y0, 0), new XYZ(x1, y1, 0));

    [Fact]
    public void RadiatorStringHoldsSymbolIdPowerAndLength()
    {
        var culture = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        try
        {
            var symbol = new FamilySymbol(new Document());
            Assert.Equal("symbolId=1;Power=1250.5;Length=1.2", new RadiatorSymbolInfo(symbol, 1250.5, 1.2).ToString());
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }

    [Fact]
    public void InsertedElementRecordsAreAddedAndTheFirstMatchIsDeleted()
    {
        var document = new Document();
        Element related = new Element(document), inserted = new Element(document), other = new Element(document);
        var data = new InsertedElementData();

        var first = data.AddItem(related, inserted);
        data.AddItem(new InsertedElementDataItem { RelatedElement = related, InsertedElement = other });
        var second = data.AddItem(other, inserted);
        data.Delete(inserted);

        Assert.Equal(new[] { other, inserted }, data.Items.Select(i => i.InsertedElement));
        Assert.Same(second, data.Items[1]);
        Assert.Same(related, first.RelatedElement);
    }

    [Fact]
    public void NullItemsAreLeftByDeleteAndRestartedByAddItem()
    {
        var document = new Document();
        var data = new InsertedElementData { Items = null };

        data.Delete(new Element(document));
        Assert.Null(data.Items);
        data.AddItem(new Element(document), new Element(document));
        Assert.Single(data.Items);
    }

    [Fact]
    public void LineComparerCollapsesEqualLinesOnly()
    {
        var lines = new[] { L(0, 0, 1, 0), L(0, 0, 1, 0), L(1, 0, 0, 0), L(0, 1, 1, 1) };

        Assert.Equal(3, lines.Distinct(new LineComparer()).Count());
        Assert.Equal(3, new HashSet<Line>(lines, new LineComparer()).Count);
    }

    [Fact]
    public void ParallelAndOppositeLinesGroupApartFromPerpendicularOnes()
    {
        var lines = new[] { L(0, 0, 1, 0), L(5, 5, 9, 5), L(3, 0, 0, 0), L(0, 0, 0, 2) };

        var groups = lines.GroupBy(l => l, new ParallelLinesDirectionEqualityComparer()).Select(g => g.Count());

        Assert.Equal(new[] { 3, 1 }, groups);
    }

    [Fact]
    public void MeasurementStartsEmptyAndMovesItsLine()
    {
        var measurement = new MeasurementBase { MeasureLine = L(0, 0, 3, 4) };

        Assert.Empty(measurement.References);
        Assert.Empty(measurement.DuplicateReferences);
        Assert.True(measurement.Direction.IsZeroLength());
        measurement.MoveTo(new XYZ(10, 10, 1));
        Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(10, 10, 1)));
        Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(13, 14, 1)));
        Assert.False(measurement.IsSlopedStrFraming());
        measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
        Assert.True(measurement.IsSlopedStrFraming());
    }

    [Fact]
    public void ElementsProviderGivesOnlyTheAskedClass()
    {
        var document = new Document();
        var dimensions = new[] { new Dimension(document), new Dimension(document) };
        new IndependentTag(document);

        Assert.Equal(dimensions, new ElementsProviderOfType(typeof(Dimension)).Provide(document));
    }

    private class CountingSearcher : IElementSearcher
    {
        public List<Tuple<Element, Transform>> Around = new();
        public int Calls;

        public IEnumerable<Tuple<Element, Transform>> Search(ElementHost elementHost, SDRule rule)
        {
            Calls++;
            return Around;
        }
    }

    [Fact]
    public void CachedFinderSearchesOnceAndKeepsTheElementsThatMeetTheLine()
    {
        var document = new Document();
        var meeting = new Element(document) { Location = new LocationCurve(L(0, -1, 0, 1)) };
        var missing = new Element(document) { Location = new LocationCurve(L(0, 5, 1, 5)) };
        var searcher = new CountingSearcher
        {
            Around = { Tuple.Create(meeting, Transform.CreateTranslation(new XYZ(2, 0, 0))), Tuple.Create(missing, Transform.Identity) },
        };
        var finder = new CachedIntersectionFinder(new ElementHost(new Element(document)), new SDRule(), searcher);

        var found = finder.FindIntersections(L(0, 0, 4, 0), new List<Plane>(), new List<XYZ>());
        var again = finder.FindIntersections(L(0, 7, 4, 7), new List<Plane>(), new List<XYZ>());

        Assert.Same(meeting, found.Single().Item1);
        Assert.True(found.Single().Item4.IsAlmostEqualTo(new XYZ(2, 0, 0)));
        Assert.Equal(found, again);
        Assert.Equal(1, searcher.Calls);
        Assert.Equal(2, finder.FindElementsAround().Count);
        finder.FindElementsAround();
        Assert.Equal(2, searcher.Calls);
    }
}

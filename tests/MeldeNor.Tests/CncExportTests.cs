using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using BTLxXml;
using MeldeNor.CncUtils.Model.FileNamimg.Providers;
using MeldeNor.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl;
using MeldeNor.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using MeldeNor.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzf;
using MeldeNor.CncWood.Service.CncDataFormat;
using MeldeNor.CncWood.Service.CncDataFormat.Implementations.Btlx;
using MeldeNor.CncWood.Service.Frame.LayeredFrame.Parsed;
using MeldeNor.GeometryAnalyzer.GeometryParsers.BrickParsers;
using MeldeNor.GeometryAnalyzer.GeometryParsers.Plank;
using Xunit;
using static MeldeNor.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;
using Ezx = MeldeNor.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx.EasyFrameEzx;

namespace MeldeNor.Tests;

public class CncExportTests
{
    private static TextType Text(BtlMarkingTextYesNo yesNo, BtlMarkingVerticalPosition vertical, BtlMarkingHorizontalPosition horizontal, bool rotated = false) =>
        new() { TextYesNo = yesNo, VerticalPosition = vertical, HorizontalPosition = horizontal, RotatedAsOverlapping = rotated };

    [Fact]
    public void MarkingCodeFollowsTheMarkingChoices()
    {
        var provider = new MarkingTextPositionAndAlignmentProvider();

        Assert.Equal(147, provider.CalculateNumber(Text(BtlMarkingTextYesNo.Yes, BtlMarkingVerticalPosition.Top, BtlMarkingHorizontalPosition.Left)));
        Assert.Equal(165, provider.CalculateNumber(Text(BtlMarkingTextYesNo.Yes, BtlMarkingVerticalPosition.Center, BtlMarkingHorizontalPosition.Center)));
        Assert.Equal(200, provider.CalculateNumber(Text(BtlMarkingTextYesNo.No, BtlMarkingVerticalPosition.Bottom, BtlMarkingHorizontalPosition.Right)));
        Assert.Equal(162, provider.CalculateNumber(Text(BtlMarkingTextYesNo.No, BtlMarkingVerticalPosition.Top, BtlMarkingHorizontalPosition.Center)));
    }

    [Fact]
    public void RotatedOverlappingTextAndNullTextGetTheirOwnCodes()
    {
        var provider = new MarkingTextPositionAndAlignmentProvider();

        Assert.Equal(1093, provider.CalculateNumber(Text(BtlMarkingTextYesNo.No, BtlMarkingVerticalPosition.Bottom, BtlMarkingHorizontalPosition.Left, rotated: true)));
        Assert.Equal(1093, provider.CalculateNumber(Text(BtlMarkingTextYesNo.Yes, BtlMarkingVerticalPosition.Top, BtlMarkingHorizontalPosition.Right, rotated: true)));
        Assert.Equal(197, provider.CalculateNumber(null));
    }

    private static Part EzfPart(string id, bool cutMe) => new()
    {
        PartId = id, PartUniqueId = "u" + id, PartTypeName = "Stud", Material = "C24", FamilyTypeId = 7, BundleLayer = 2, CutMe = cutMe,
        ElevationPoints = { new Point { X = 1, Y = 2 }, new Point { X = 3, Y = 4 } },
        PlanviewPoints = { new Point { X = 5, Y = 6 } },
    };

    private static Job EzfJob(string name, params Part[] parts) => new()
    {
        JobName = name,
        Bundles = { new Bundle { BundleName = name + "-bundle", BuildingComponents = { new BuildingComponent { ComponentName = name + "-wall", Parts = parts.ToList() } } } },
    };

    [Fact]
    public void EzfBatchBecomesEzxPartsWithDiameterOnlyWhereTheTypeHasAHoleRadius()
    {
        var document = new Document();
        var drilledType = new FamilySymbol(document);
        new Parameter(drilledType, "Hole Radius", 0.4375 / 12);
        var batch = new Batch { Jobs = { EzfJob("J1", EzfPart("1", true), EzfPart("2", false)), EzfJob("J2", EzfPart("3", true)) } };
        var wrappers = new List<EasyFramePartElementWrapper>
        {
            new() { Part = batch.Jobs[0].Bundles[0].BuildingComponents[0].Parts[0], Element = new Element(document, drilledType) },
            new() { Part = batch.Jobs[1].Bundles[0].BuildingComponents[0].Parts[0], Element = new Element(document, new FamilySymbol(document)) },
        };

        var ezx = Ezx.CreateEzxFromEzfBatch(batch, wrappers);

        Assert.Equal(new[] { "J1", "J1", "J2" }, ezx.ArrayOfEzxPart.Select(p => p.JobName));
        Assert.Equal(new[] { "J1-bundle", "J1-bundle", "J2-bundle" }, ezx.ArrayOfEzxPart.Select(p => p.PackageName));
        Assert.Equal(new[] { "J1-wall", "J1-wall", "J2-wall" }, ezx.ArrayOfEzxPart.Select(p => p.StructureName));
        Assert.Equal(new[] { false, true, false }, ezx.ArrayOfEzxPart.Select(p => p.Optionals.DoNotCut));
        var first = ezx.ArrayOfEzxPart[0];
        Assert.Equal(new[] { 1.0, 2, 3, 4 }, first.ElevationPoints.SelectMany(p => new[] { p.X, p.Y }));
        Assert.Equal(("1", 7, 2, "C24"), (first.Optionals.PartId, first.Optionals.FamilyTypeId, first.Optionals.PackageLayer, first.MaterialName));
        Assert.Equal(new[] { 0.88, 0, 0 }, ezx.ArrayOfEzxPart.Select(p => p.Optionals.Diameter));
        Assert.Equal("MeldeNor 1.0.0.0", ezx.EzxParameters.SourceApplication);

        var xml = new StringWriter();
        new XmlSerializer(typeof(Ezx.EasyFrameData)).Serialize(xml, ezx);
        Assert.Single(xml.ToString().Split(new[] { "<Diameter>" }, System.StringSplitOptions.None).Skip(1));
        Assert.Contains("<Diameter>0.88</Diameter>", xml.ToString());
    }

    [Fact]
    public void NullWrapperListGivesNoDiameters()
    {
        var ezx = Ezx.CreateEzxFromEzfBatch(new Batch { Jobs = { EzfJob("J", EzfPart("1", true)) } }, null);

        Assert.False(ezx.ArrayOfEzxPart.Single().Optionals.ShouldSerializeDiameter());
    }

    private class MarkNameProvider : INameProvider<Element>
    {
        public string Provide(Element item) => "Wall-" + item.Id;
    }

    [Fact]
    public void FileNamesAreTheProvidedNameWithTheFormatsExtension()
    {
        var element = new Element(new Document());

        Assert.Equal("Wall-1.btl", FileNameProviderBtl.Create(new MarkNameProvider()).Provide(element));
        Assert.Equal("Wall-1.CDT", FileNameProviderCdt4.Create(new MarkNameProvider()).Provide(element));
    }

    private class Host : IParsedHost { }
    private class Layer : IParsedLayer { }
    private class Beam : IParsedBeam
    {
        public double Length => 0.8;
        public double Width => 0.3;
        public double Height => 0.2;
    }
    private class Brick : IParsedBrick
    {
        public IParsedBeam ParsedBeam { get; set; }
    }

    [Fact]
    public void BrickBecomesAPartSizedFromItsBeamAndTaggedWithItsBrickHostAndLayer()
    {
        var provider = new BrickAsPartProvider(new DocumentContainer(), new BtlxCutsManager(), new PartProviderHelper());
        var args = new BrickAsPartProviderArgs(new Host(), new Layer(), new Brick { ParsedBeam = new Beam() });

        var part = provider.Provide(args);

        Assert.Equal((0.8, 0.3, 0.2), (part.Length, part.Width, part.Height));
        Assert.Same(args.Brick, part.ParsedBrick);
        Assert.Same(args.Frame, part.ParsedHost);
        Assert.Same(args.Layer, part.ParsedLayer);
        var error = Assert.Throws<InvalidOperationException>(() => provider.Provide(new BrickAsPartProviderArgs(new Host(), new Layer(), new Brick())));
        Assert.IsType<NullReferenceException>(error.InnerException);
    }
}

// Uses the library as an add-in would: converts a small EZF batch to EZX, then asks for a BTL
// marking code and the output file names of one element. Elements come from the host stand-in.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using BTLxXml;
using MeldeNor.CncUtils.Model.FileNamimg.Providers;
using MeldeNor.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl;
using MeldeNor.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using MeldeNor.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzf;
using MeldeNor.CncWood.Service.CncDataFormat;
using static MeldeNor.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;
using Ezx = MeldeNor.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx.EasyFrameEzx;

var document = new Document();
var drilledStud = new FamilySymbol(document);
new Parameter(drilledStud, "Hole Radius", 0.25 / 12);
var stud = new Element(document, drilledStud);

Part MakePart(string id) => new()
{
    PartId = id, PartUniqueId = "uid-" + id, PartTypeName = "Stud", Material = "C24", CutMe = true,
    ElevationPoints = { new Point { X = 0, Y = 0 }, new Point { X = 2400, Y = 45 } },
    PlanviewPoints = { new Point { X = 0, Y = 0 }, new Point { X = 2400, Y = 145 } },
};
var drilled = MakePart("1");
var batch = new Batch
{
    Jobs = { new Job { JobName = "House", Bundles = { new Bundle { BundleName = "B1", BuildingComponents =
        { new BuildingComponent { ComponentName = "Wall 1", Parts = { drilled, MakePart("2") } } } } } } },
};
var ezx = Ezx.CreateEzxFromEzfBatch(batch, new List<EasyFramePartElementWrapper> { new() { Part = drilled, Element = stud } });
new XmlSerializer(typeof(Ezx.EasyFrameData)).Serialize(Console.Out, ezx);
Console.WriteLine();

var text = new TextType { TextYesNo = BtlMarkingTextYesNo.Yes, VerticalPosition = BtlMarkingVerticalPosition.Top, HorizontalPosition = BtlMarkingHorizontalPosition.Center };
Console.WriteLine($"BTL marking code: {new MarkingTextPositionAndAlignmentProvider().CalculateNumber(text)}");

var names = new ElementNameProvider();
Console.WriteLine($"Files: {FileNameProviderBtl.Create(names).Provide(stud)}, {FileNameProviderCdt4.Create(names).Provide(stud)}");

class ElementNameProvider : INameProvider<Element>
{
    public string Provide(Element item) => $"Element_{item.Id}";
}

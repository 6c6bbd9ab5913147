/*
 * Converts an EasyFrameEzf batch into a flat list of serializable part records for the Ezx format.
 * CreateEzxFromEzfBatch walks jobs, bundles, building components and parts in nested order and
 * emits one EzxPart for each part. It copies the names of the part's ancestors onto the record, so
 * the hierarchy is kept as text fields. A part's optional data can gain a hole diameter taken from
 * a matching structural element, and the source application string is set once after all parts are
 * collected. The nested classes are property bags shaped for XmlSerializer, and
 * ShouldSerializeDiameter decides whether a diameter is written.
 */
namespace MeldeNor.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx
{
    using MeldeNor.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
    using MeldeNor.ElementUtils;
    using MeldeNor.Revit.UnitUtilities;
    using EasyFrameEzf;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;

    public class EasyFrameEzx
    {
        /// <summary>
        /// This is the root object: one parameter set plus every part of the batch, in traversal
        /// order.
        /// </summary>
        public class EasyFrameData
        {
            public EzxParameterSet EzxParameters { get; set; } = new EzxParameterSet();
            public List<EzxPart> ArrayOfEzxPart { get; set; } = new();
        }
        public class EzxParameterSet
        {
            public string SourceApplication { get; set; }

        }
        public class EzxPart
        {
            public string JobName { get; set; }

            public string PackageName { get; set; }
            public string StructureName { get; set; }
            public string MaterialName { get; set; }
            public List<EzxPoint2d> ElevationPoints { get; set; } = new();
            public List<EzxPoint2d> PlanviewPoints { get; set; } = new();
            public string PartTypeName { get; set; }
            public Optional Optionals { get; set; }
            public List<string> FixedLabels { get; set; } = new();
        }
        public class Optional
        {
            public string PartId { get; set; }
            public string SubAssemblyName { get; set; }
            public int FamilyTypeId { get; set; }
            public int PackageLayer { get; set; }
            public bool DoNotCut { get; set; }
            public bool IsSheet { get; set; }
            public List<string> Instructions { get; set; } = new();
            public double Diameter { get; set; }

            /// <summary>
            /// XmlIgnore keeps this flag out of the output. It only feeds ShouldSerializeDiameter
            /// below.
            /// </summary>
            [XmlIgnore]
            public bool SerializeDiameter { get; set; }

            /// <summary>
            /// XmlSerializer calls a public ShouldSerialize method named after a property and
            /// leaves that property out when the method returns false. Diameter is therefore
            /// written only for parts whose element had a Hole Radius parameter.
            /// </summary>
            public bool ShouldSerializeDiameter()
            {
                return SerializeDiameter;
            }
        }
        public class EzxPoint2d
        {
            public double X { get; set; }
            public double Y { get; set; }
        }
        public class EyxParameters
        {


        }
        /// <summary>
        /// structuralElements may be null, and then no part gets a diameter. Elements are matched
        /// by PartUniqueId, and Find returns the first match if there are several.
        /// </summary>
        public static EasyFrameData CreateEzxFromEzfBatch(EasyFrameEzf.Batch ezfBatch, List<EasyFramePartElementWrapper> structuralElements)
        {
            var ezxBatch = new EasyFrameData();
            foreach (var ezfJob in ezfBatch.Jobs)
            {
                foreach (var ezfBundle in ezfJob.Bundles)
                {
                    foreach (var ezfBuildingComponent in ezfBundle.BuildingComponents)
                    {
                        foreach (var ezfPart in ezfBuildingComponent.Parts)
                        {
                            // The point lists are copied into new EzxPoint2d objects, so the
                            // result does not share point instances with the ezf model.
                            var ezxPart = new EzxPart
                            {
                                JobName = ezfJob.JobName,
                                PackageName = ezfBundle.BundleName,
                                StructureName = ezfBuildingComponent.ComponentName,
                                MaterialName = ezfPart.Material,
                                PartTypeName = ezfPart.PartTypeName,
                                ElevationPoints = ezfPart.ElevationPoints.Select(pp => new EzxPoint2d { X = pp.X, Y = pp.Y }).ToList(),
                                PlanviewPoints = ezfPart.PlanviewPoints.Select(pp => new EzxPoint2d { X = pp.X, Y = pp.Y }).ToList(),
                            };

                            // DoNotCut is the inverse of CutMe, so a part with CutMe false is
                            // written with DoNotCut true.
                            var optional = new Optional
                            {
                                PartId = ezfPart.PartId,
                                FamilyTypeId = ezfPart.FamilyTypeId,
                                PackageLayer = ezfPart.BundleLayer,
                                DoNotCut = !ezfPart.CutMe,

                            };

                            var structEl = structuralElements?.Find(x => x.Part.PartUniqueId == ezfPart.PartUniqueId);
                            if (structEl != null)
                            {
                                var parRadius = structEl.Element.GetTypeParameter("Hole Radius");
                                if (parRadius != null)
                                {
                                    // The flag is set only when the parameter exists. A missing
                                    // parameter leaves Diameter at 0 and keeps it out of the
                                    // output.
                                    optional.SerializeDiameter = true;
                                    // The radius is doubled to a diameter before unit conversion.
                                    // The converted value, which was passed 3 as its rounding
                                    // argument, is then rounded to 2 places by Math.Round. Ties go
                                    // to the even digit, so 0.875 becomes 0.88.
                                    optional.Diameter = parRadius.GetParameterValueAsDoubleNotNullable() * 2;
                                    optional.Diameter = Math.Round(MyUnit.ConvertToDecimalInchesFromApiWithRoundingSpecified(optional.Diameter, structEl.Element.Document, 3), 2);
                                }
                            }
                            ezxPart.Optionals = optional;

                            ezxBatch.ArrayOfEzxPart.Add(ezxPart);
                        }
                    }
                }
            }
            // This is set once after the loops. It comes from CurrentPackage.Component rather than
            // from the input batch.
            ezxBatch.EzxParameters.SourceApplication = string.Format("{0} {1}", CurrentPackage.Component.DisplayName, CurrentPackage.Component.DisplayVersion);
            return ezxBatch;
        }
    }
}

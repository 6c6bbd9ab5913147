using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using MeldeNor.Geometry.Extensions;
using MeldeNor.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Autodesk.Revit.DB;

namespace MeldeNor.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        /// <summary>
        ///     Only when measuring in a member or str sloped framing.
        ///     RealMeasurementDirectionInSlopedStrFraming and
        ///     PerpendicularToRealMeasurementDirectionInSlopedStrFraming will be the same, but inverted
        /// </summary>
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }

        /// <summary>
        ///     Only when measuring in a member or str sloped framing.
        ///     RealMeasurementDirectionInSlopedStrFraming and
        ///     PerpendicularToRealMeasurementDirectionInSlopedStrFraming will be the same, but inverted
        /// </summary>
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

        /// <summary>
        ///     Only when measuring in a member or str sloped framing
        /// </summary>
        public bool FlipDimension { get; set; }

        public virtual Line MeasureLine { get; set; }

        public virtual ReferenceArray References { get; set; }

        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }

        public virtual XYZ Direction { get; set; }

        public MeasurementCategory MeasurementCategoryType { get; set; }

        public string Tag { get; set; }

        public MeasurementBase()
        {
            // Gives a new instance empty reference collections instead of null, so callers can add
            // to them straight away.
            Initialize();
        }

        private void Initialize()
        {
            References = new ReferenceArray();
            DuplicateReferences = [];

            // Direction starts as the zero vector, which has no length; set it before normalizing
            // or measuring along it.
            Direction = XYZ.Zero;
        }

        public virtual void MoveTo(XYZ point)
        {
            // The constructor leaves MeasureLine unset, so assign it before calling this.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        public bool IsSlopedStrFraming()
        {
            // Only the Sloped category counts; the sloped-framing direction and flip properties
            // apply only when this returns true.
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }
    }
}

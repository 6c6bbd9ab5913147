using Autodesk.Revit.DB;

namespace MeldeNor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    ///     Класс для хранения связанных ссылок на размер и марку этого размера.
    /// </summary>
    public class DimensionAndTag
    {
        #region Properties

        /// <summary>
        ///     Dimension.
        /// </summary>
        public Dimension? Dimension { get; set; }

        /// <summary>
        ///     Tag.
        /// </summary>
        public IndependentTag? Tag { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        ///     Создает связку размера и марки.
        /// </summary>
        /// <param name="dimension">Размер.</param>
        /// <param name="tag">Марка размера.</param>
        public DimensionAndTag(Dimension? dimension, IndependentTag? tag)
        {
            // Either argument may be null and is stored without checks, so callers must test both
            // properties before use.
            Dimension = dimension;
            // Both properties stay settable, so a pair can be completed or cleared after
            // construction.
            Tag = tag;
        }

        #endregion
    }
}

/*
 * Holds data about one selected Revit element: its id, insertion point and host element, plus
 * optional facing and hand orientation vectors and a rotation. It stores only what callers pass in
 * and does no checking.
 */
using Autodesk.Revit.DB;

namespace MeldeNor.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        #region Fields and orientation

        private ElementId _id;

        private XYZ _insertionPoint;

        private Element _host;

        private XYZ _facingOrientation;

        private double _rotation;

        private XYZ _handOrientation;

        public XYZ HandOrientation
        {
            get => _handOrientation;
            set => _handOrientation = value;
        }

        public XYZ FacingOrientation
        {
            get => _facingOrientation;
            set => _facingOrientation = value;
        }

        public double Rotation
        {
            get => _rotation;
            set => _rotation = value;
        }

        #endregion

        #region Properties

        public Element Host
        {
            get => _host;
            set => _host = value;
        }

        /// <summary>
        /// This constructor leaves facing and hand orientation null and rotation at 0, so readers
        /// of those properties must handle that case.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }

        /// <summary>
        /// Stores each argument as given, including any null vector.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }

        public XYZ InsertionPoint
        {
            get => _insertionPoint;
            set => _insertionPoint = value;
        }

        /// <summary>
        /// Every property has a public setter, so any holder of this object can replace any stored
        /// value after construction.
        /// </summary>
        public ElementId Id
        {
            get => _id;
            set => _id = value;
        }

        #endregion
    }
}

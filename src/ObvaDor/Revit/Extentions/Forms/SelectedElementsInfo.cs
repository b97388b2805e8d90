using Autodesk.Revit.DB;

namespace ObvaDor.Revit.Extentions.Forms
{
    /// <summary>
    /// Structure for selcted by user elements information.
    /// </summary>
    public class SelectedElementsInfo
    {
        private ElementId _id;
        private XYZ _insertionPoint;
        /// <summary>
        /// Holds a reference to the live host Element rather than its id, so it is only meaningful
        /// while that element and its document remain valid.
        /// </summary>
        private Element _host;
        private XYZ _facingOrientation;
        private XYZ _handOrientation;
        /// <summary>
        /// Stored as given, with no normalization; the unit is whatever the caller used.
        /// </summary>
        private double _rotation;

        /// <summary>
        /// Hand orientation of element.
        /// </summary>
        public XYZ HandOrientation
        {
            get { return _handOrientation; }
            set { _handOrientation = value; }
        }

        /// <summary>
        /// Facing orientation of element
        /// </summary>
        public XYZ FacingOrientation
        {
            get { return _facingOrientation; }
            set { _facingOrientation = value; }
        }

        /// <summary>
        /// Rotation of element on its force view plane.
        /// </summary>
        public double Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// Host element of selected element.
        /// </summary>
        public Element Host
        {
            get { return _host; }
            set { _host = value; }
        }

        /// <summary>
        /// Ctor for structure of selcted by user elements information.
        /// </summary>
        /// <param name="id">Element id.</param>
        /// <param name="insertionPoint">Insertion point of element.</param>
        /// <param name="host">Host element of element.</param>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            // This overload leaves FacingOrientation and HandOrientation null and Rotation at 0,
            // so readers must treat null orientations as "not captured" rather than as a real
            // direction.
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }

        /// <summary>
        /// Ctor for  structure of selcted by user elements information.
        /// </summary>
        /// <param name="id">Element id.</param>
        /// <param name="insertionPoint">Insertion point of element.</param>
        /// <param name="host">Host element of element.</param>
        /// <param name="facing">Facing orientation of element.</param>
        /// <param name="rotation">Rotation of element on its force view plane..</param>
        /// <param name="handOrientation">Hand orientation of element.</param>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
        {
            // All six values are taken as given, with no null or range checks; callers must supply
            // consistent orientation vectors themselves.
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }

        /// <summary>
        /// Insertion point of element.
        /// </summary>
        public XYZ InsertionPoint
        {
            get { return _insertionPoint; }
            set { _insertionPoint = value; }
        }

        /// <summary>
        /// Element id.
        /// </summary>
        public ElementId Id
        {
            get { return _id; }
            // Id is settable after construction, so the stored host and insertion point are not
            // guaranteed to still belong to this element.
            set { _id = value; }
        }
    }
}

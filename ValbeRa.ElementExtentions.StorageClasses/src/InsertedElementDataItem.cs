using Autodesk.Revit.DB;

namespace ValbeRa.ElementExtentions.StorageClasses
{
    /// <summary>
    /// A pair of an element and the element inserted in relation to it.
    /// </summary>
    public class InsertedElementDataItem
    {
        public Element RelatedElement;
        public Element InsertedElement;
    }
}

using Element = Autodesk.Revit.DB.Element;

namespace DradeRa.ElementExtentions.StorageClasses;

/// <summary>
/// One element inserted into a related element, such as a wall or floor.
/// </summary>
public class InsertedElementDataItem
{
    public Element RelatedElement { get; set; }
    public Element InsertedElement { get; set; }
}

/*
 * Carries the Revit category, family and type ids plus a preview bitmap for one tree node, so a
 * selected node can be traced back to its model elements.
 */
using Autodesk.Revit.DB;

namespace DradeRa.Revit.Extentions.Common.Controls;

public class TreeNodeTagInfo
{
    private ElementId _categoryId;
    private System.Drawing.Bitmap _previewImage;
    private ElementId _typeId;
    private ElementId _familyId;
    /// <summary>
    /// Set separately from PreviewImage; neither constructor sets it, so it starts false even when
    /// the image is null.
    /// </summary>
    public bool NoImage { get; set; } = false;

    /// <summary>
    /// Leaves FamilyId null.
    /// </summary>
    public TreeNodeTagInfo(ElementId catId, ElementId typeId, System.Drawing.Bitmap image)
    {
        _categoryId = catId;
        _typeId = typeId;
        _previewImage = image;
    }

    public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, System.Drawing.Bitmap image) 
    {
        _categoryId = catId;
        _typeId=typeId;
        _familyId = famId;
        _previewImage = image;
    }

    public ElementId TypeId { get => _typeId; set => _typeId = value; }
    public ElementId FamilyId {get => _familyId; set => _familyId = value; } 
    public System.Drawing.Bitmap PreviewImage { get => _previewImage; set => _previewImage = value; }
    public ElementId CategoryId { get => _categoryId; set => _categoryId = value; }
}

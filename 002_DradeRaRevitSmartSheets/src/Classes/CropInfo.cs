/*
 * Plain settable properties grouping crop-box visibility, a BoundingBoxXYZ crop region and two
 * cropping flags.
 */
using Autodesk.Revit.DB;

namespace DradeRa.Revit.SmartSheets.Classes
{
  class CropInfo
  {
    public bool CropBoxVisible { get; set; }
    public BoundingBoxXYZ CropRegion { get; set; }
    public bool AnnotationCrop { get; set; }
    public bool CroppingEnabled { get; set; }
  }
}

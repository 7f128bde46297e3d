namespace DradeRa.GeometryAnalyzer.Models;

/// <summary>
/// A cut found on an element.
/// </summary>
public class CutInfo {
}

/// <summary>
/// A face of an element's geometry.
/// </summary>
public class FaceInfo {
}

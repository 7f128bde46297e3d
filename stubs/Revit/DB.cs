// Stand-in for the Revit API's Autodesk.Revit.DB and Autodesk.Revit.ApplicationServices: only the
// members that the parts call, over a document that simply holds its elements in memory.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.ApplicationServices
{
    public class Application { }
}

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(int id) { IntegerValue = id; }
        public int IntegerValue { get; }
        public override string ToString() => IntegerValue.ToString();
    }

    public class Element
    {
        private static int lastId;
        /// <summary>
        /// Ids here come from one static counter shared by every element built in the process (1,
        /// 2, 3 and so on). In Revit, ids are given only to elements that a document creates.
        /// </summary>
        public ElementId Id { get; } = new ElementId(++lastId);
        public string UniqueId { get; } = Guid.NewGuid().ToString();
    }

    public class FamilySymbol : Element { }

    public class ElementSet { }

    public class Document
    {
        public List<Element> Elements { get; } = new();
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> elements;
        public FilteredElementCollector(Document document) { elements = document.Elements; }

        public FilteredElementCollector OfClass(Type type)
        {
            elements = elements.Where(type.IsInstanceOfType);
            return this;
        }

        public IList<Element> ToElements() => elements.ToList();
    }

    public enum StorageType { None, Integer }

    public class XYZ
    {
        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }
        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public bool IsAlmostEqualTo(XYZ other) =>
            Math.Abs(X - other.X) < 1e-9 && Math.Abs(Y - other.Y) < 1e-9 && Math.Abs(Z - other.Z) < 1e-9;

        public override string ToString() => $"({X:F9}, {Y:F9}, {Z:F9})";
    }

    public class BoundingBoxXYZ { }

    public abstract class Curve
    {
        private readonly XYZ[] endPoints;
        protected Curve(XYZ start, XYZ end) { endPoints = [start, end]; }
        public XYZ GetEndPoint(int index) => endPoints[index];
    }

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end) { }
        /// <summary>
        /// Any two points are accepted here, even equal ones. Revit's Line.CreateBound throws when
        /// the points lie closer than its short-curve tolerance.
        /// </summary>
        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);
    }

    public sealed record FailureDefinitionId
    {
        public FailureDefinitionId(Guid guid) { Guid = guid; }
        public Guid Guid { get; }
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } =
                new(new Guid("2f6d3a51-7c0e-4b8e-9a41-5d3c8e1f0b27"));
        }
    }

    public enum FailureResolutionType { Default, DeleteElements }

    public enum FailureProcessingResult { Continue, ProceedWithRollBack }

    /// <summary>
    /// A failure that a transaction met, with the resolutions the host has tried on it so far.
    /// </summary>
    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId definitionId;
        public FailureMessageAccessor(FailureDefinitionId definitionId) { this.definitionId = definitionId; }
        public List<FailureResolutionType> AttemptedResolutions { get; } = new();
        public FailureDefinitionId GetFailureDefinitionId() => definitionId;
    }

    public class FailuresAccessor
    {
        private readonly List<FailureMessageAccessor> messages;

        public FailuresAccessor(params FailureMessageAccessor[] messages)
        {
            this.messages = messages.ToList();
        }

        public IList<FailureMessageAccessor> GetFailureMessages() => messages;
        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure) =>
            failure.AttemptedResolutions;
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }
}

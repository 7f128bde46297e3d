/*
 * Tests for library helpers: a type-filtered element provider, an empty cut precollector, line
 * equality through LineComparer, deleting from InsertedElementData, and CncCommandInfo change
 * notification. Each test builds plain instances itself and checks one behaviour.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using DradeRa.BimCore.Services.ElementProviders;
using DradeRa.ElementExtentions.StorageClasses;
using DradeRa.ElementExtentions.StorageClasses.CNC.DataClasses;
using DradeRa.Geometry;
using DradeRa.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using DradeRa.GeometryAnalyzer.Models;
using Xunit;

namespace DradeRa.Tests;

public class LibraryTests
{
    [Fact]
    public void ProviderGivesOnlyTheElementsOfItsClass()
    {
        var doc = new Document();
        var symbol = new FamilySymbol();
        doc.Elements.AddRange([new Element(), symbol, new Element()]);

        // The FamilySymbol is also returned by the Element provider, which is why that provider
        // counts all three.
        Assert.Equal([symbol], new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc));
        Assert.Equal(3, new ElementsProviderOfType(typeof(Element)).Provide(doc).Count);
    }

    [Fact]
    public void EmptyPrecollectorHandsBackItsCuts()
    {
        var precollector = new CutsPrecollectorEmpty();
        precollector.Cuts.Add(new CutInfo());

        // The same list instance comes back, even with a null first argument.
        Assert.Same(precollector.Cuts, precollector.CollectPossibleCuts(null, [new FaceInfo()]));
    }

    [Fact]
    public void LinesWithTheSameEndPointsCountOnce()
    {
        Line Make(double x0, double x1) => Line.CreateBound(new XYZ(x0, 0, 0), new XYZ(x1, 0, 0));
        // The first two lines are identical, the third runs the other way and the fourth is
        // longer. A count of three means a reversed line is not treated as equal.
        var lines = new[] { Make(0, 1), Make(0, 1), Make(1, 0), Make(0, 2) };

        Assert.Equal(3, new HashSet<Line>(lines, new LineComparer()).Count);
        Assert.Equal(3, lines.Distinct(new LineComparer()).Count());
    }

    [Fact]
    public void DeleteRemovesOnlyTheItemOfThatInsertedElement()
    {
        var wall = new Element();
        var data = new InsertedElementData();
        data.AddItem(wall, new Element());
        var door = data.AddItem(wall, new Element()).InsertedElement;

        // An element that was never inserted removes nothing.
        data.Delete(new Element());
        Assert.Equal(2, data.Items.Count);

        // Only the door's item goes, and the other item for the same wall stays.
        data.Delete(door);
        Assert.DoesNotContain(data.Items, item => item.InsertedElement == door);
        Assert.Single(data.Items);
    }

    [Fact]
    public void CncCommandInfoReportsEachChangedProperty()
    {
        var info = new CncCommandInfo();
        var changed = new List<string>();
        info.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

        // Each assignment raises one PropertyChanged, in the order the properties are set.
        info.CommandCode = "M12";
        info.CommandLength = 40;
        Assert.Equal([nameof(CncCommandInfo.CommandCode), nameof(CncCommandInfo.CommandLength)], changed);
    }
}

/*
 * Tests for the Revit extension helpers, driven directly from xUnit. They cover group-field
 * translation with a switched UI language, putting list rows back in default order, the predefined
 * sort-mark parameter infos and their uid predicates, a failure preprocessor's rollback choices,
 * two ToString formats, and SmartBrowser control text. Ac.Mui.Localization.Language is shared
 * static state, so the test that changes it restores it in a finally block. The assembly-level
 * CollectionBehavior attribute turns off parallel test runs, so no other test can run while that
 * language is switched.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using DradeRa.BimCore.Enums;
using DradeRa.Revit.Extentions.Calculate.Heating;
using DradeRa.Revit.Extentions.Common.Controls;
using DradeRa.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using DradeRa.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using DradeRa.Revit.Extentions.Forms;
using DradeRa.SmartBrowser.Mui;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DradeRa.Tests;

public class ExtentionsTests
{
    [Fact]
    public void GroupNamesAreTranslatedOutsideEnglish()
    {
        Assert.Equal("Graphics", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
        // Switched only inside the try, so the finally block can always put English back for the
        // tests that follow.
        Ac.Mui.Localization.Language = "de";
        try
        {
            string[] names = ["Identity Data", "Other", "Graphics", "Dimensions"];
            // Under "de" the test expects each of these group names back exactly as given.
            Assert.Equal(["Identity Data", "Other", "Graphics", "Dimensions"], names.Select(ListViewFieldsTranslation.TranslateGroupField));
        }
        finally
        {
            Ac.Mui.Localization.Language = "en";
        }
    }

    [Fact]
    public void RowsGoBackToTheirDefaultOrder()
    {
        // The third constructor argument takes the values 2, 0, 1, and it is the value read back
        // as defaultIndex after the sort.
        var rows = new[] { 2, 0, 1 }.Select(i => new ListViewFieldsOrderListClass(new ListViewItem(), 0, i, false)).ToList();
        rows.Sort(new ListViewItemSorterForDefaultIndexes());
        Assert.Equal([0, 1, 2], rows.Select(row => row.defaultIndex));
    }

    [Fact]
    public void SortMarkParamInfosCarryTheirUidsAndNames()
    {
        var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
        var createShared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
        var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();

        Assert.Equal("<Select Predefined Configuration with Parameter>", byConfig.Name);
        Assert.Equal("<Create New Shared Parameter>", createShared.Name);
        Assert.Equal("Sort Mark Number", sortMark.Name);
        Assert.Equal((StorageType.Integer, ParameterSource.SharedParameters, true),
            (sortMark.ParamStorageType, sortMark.Source, sortMark.IsReadOnly));

        // Each uid passes its own predicate and fails the others'.
        Assert.True(byConfig.Uid.IsByConfigParam() && !byConfig.Uid.IsCreateSharedParamGuid() && !byConfig.Uid.IsCalculatedSortMarkParamGuid());
        Assert.True(createShared.Uid.IsCreateSharedParamGuid() && !createShared.Uid.IsByConfigParam());
        Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid() && !sortMark.Uid.IsCreateSharedParamGuid());
        // Lowercasing the by-config uid makes its predicate fail, so that match is case-sensitive.
        Assert.False(byConfig.Uid.ToLowerInvariant().IsByConfigParam());
    }

    [Fact]
    public void FailuresRollBackAfterThreeAttemptsOrOnCannotMakeType()
    {
        var swallower = new CantReplaceWarningSwallower();
        var other = new FailureMessageAccessor(new FailureDefinitionId(Guid.NewGuid()));
        // With two attempted resolutions, preprocessing "other" alone continues. Adding the
        // CannotMakeType failure alone is enough for a silent rollback.
        other.AttemptedResolutions.AddRange([FailureResolutionType.Default, FailureResolutionType.DeleteElements]);
        var cannotMakeType = new FailureMessageAccessor(new FailureDefinitionId(BuiltInFailures.FamilyFailures.CannotMakeTypeCB.Guid));
        // CaptureOutput returns the text written while the action runs, so the empty string shows
        // that none of these three calls printed anything.
        Assert.Equal("", AddInTests.CaptureOutput(() =>
        {
            Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(new FailuresAccessor()));
            Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(new FailuresAccessor(other)));
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor(other, cannotMakeType)));
        }));

        // A third attempted resolution reaches the three-attempt limit, which gives a rollback
        // together with a printed "Cannot resolve failures" message.
        other.AttemptedResolutions.Add(FailureResolutionType.Default);
        Assert.Contains("Cannot resolve failures", AddInTests.CaptureOutput(() =>
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor(other)))));
    }

    [Fact]
    public void ItemsDescribeThemselves()
    {
        var symbol = new FamilySymbol();
        // The symbol id is followed by power and length, separated by semicolons.
        Assert.Equal($"symbolId={symbol.Id.IntegerValue};Power=1200;Length=600", new RadiatorSymbolInfo(symbol, 1200, 600).ToString());
        // Properties left unset print as nothing after their labels, and CalculatedSortMarkId
        // appears under "Calculated Index".
        Assert.Equal("CurrentMark : A1, New Mark : A2, Sort Mark Id : , Last Sort Mark Id : , Calculated Index : 7, Last Calculated Index : ",
            new SortMarkViewItem { CurrentMark = "A1", NewMark = "A2", CalculatedSortMarkId = "7" }.ToString());
    }

    [Fact]
    public void SmartBrowserHoldsNoStringsOfItsOwn()
    {
        // For the key labelOther, GetString hands back the supplied fallback.
        Assert.Equal("Other.", SmartBrowserMui.GetString("labelOther", "Other."));
        var label = new Label { Text = "labelOther" };
        var panel = new Panel { Text = "labelGraphics", Controls = { label } };
        // Afterwards the panel and the label nested in it both still show their key strings.
        SmartBrowserMui.SetControlsText(panel);
        Assert.Equal(("labelGraphics", "labelOther"), (panel.Text, label.Text));
    }
}

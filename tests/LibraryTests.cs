using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using ValbeRa.BimCore.Services.ElementProviders;
using ValbeRa.CommonControls.HelperClasses;
using ValbeRa.CommonControls.LoadFamilies;
using ValbeRa.ElementExtentions.StorageClasses;
using ValbeRa.Geometry;
using ValbeRa.Revit.Extentions.Calculate.Heating;
using ValbeRa.Revit.Extentions.Common.Controls;
using ValbeRa.Revit.Extentions.Forms;
using Xunit;

namespace ValbeRa.Tests;

public class LibraryTests
{
    public class Sample
    {
        public string Name { get; set; }
    }

    [Fact]
    public void InsertedElementDataDeletesThePairOfTheSameModelElement()
    {
        var data = new InsertedElementData();
        var wall = new Element(new ElementId(1), "wall");
        data.AddItem(wall, new Element(new ElementId(2), "opening-a"));
        data.AddItem(wall, new Element(new ElementId(3), "opening-b"));

        data.Delete(new Element(new ElementId(2), "opening-a"));

        Assert.Equal("opening-b", Assert.Single(data.Items).InsertedElement.UniqueId);
    }

    [Fact]
    public void ElementsProviderOfTypeGivesTheDocumentsElementsOfTheClass()
    {
        var symbol = new FamilySymbol(new ElementId(5), "symbol");
        var document = new Document(new Element(new ElementId(4), "wall"), symbol);

        Assert.Same(symbol, Assert.Single(new ElementsProviderOfType(typeof(FamilySymbol)).Provide(document)));
    }

    [Fact]
    public void CantReplaceWarningSwallowerRollsBackOnlyUnresolvableAndTypeFailures()
    {
        var other = new FailureDefinitionId();
        TextWriter output = Console.Out;
        var console = new StringWriter();
        Console.SetOut(console);
        FailureProcessingResult Preprocess(params FailureMessageAccessor[] messages) =>
            new CantReplaceWarningSwallower().PreprocessFailures(new FailuresAccessor(messages));

        Assert.Equal(FailureProcessingResult.Continue, Preprocess());
        Assert.Equal(FailureProcessingResult.Continue,
            Preprocess(new FailureMessageAccessor(other, FailureResolutionType.Default, FailureResolutionType.FixElements)));
        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Preprocess(new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB)));
        Assert.Equal("", console.ToString());
        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Preprocess(new FailureMessageAccessor(other,
            FailureResolutionType.Default, FailureResolutionType.FixElements, FailureResolutionType.DeleteElements)));
        Assert.Contains("Cannot resolve failures", console.ToString());
        Console.SetOut(output);
    }

    [Fact]
    public void ListViewItemSorterRestoresTheDefaultOrder()
    {
        var rows = new List<ListViewFieldsOrderListClass>
        {
            new(new ListViewItem("second"), 0, 1, true),
            new(new ListViewItem("first"), 1, 0, false),
        };

        rows.Sort(new ListViewItemSorterForDefaultIndexes());

        Assert.Equal(new[] { "first", "second" }, rows.Select(row => row.clone.Text));
    }

    [Fact]
    public void RadiatorSymbolInfoNamesIdPowerAndLength()
    {
        Assert.Equal("symbolId=7;Power=1200;Length=2", new RadiatorSymbolInfo(new FamilySymbol(new ElementId(7), "radiator"), 1200, 2).ToString());
    }

    [Fact]
    public void LineComparerKeepsOneOfEqualLinesInTheSameDirection()
    {
        XYZ start = new XYZ(0, 0, 0), end = new XYZ(1, 2, 3);
        var lines = new[] { Line.CreateBound(start, end), Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3)), Line.CreateBound(end, start) };

        Assert.Equal(2, lines.Distinct(new LineComparer()).Count());
        Assert.True(new LineComparer().Equals(lines[0], Line.CreateBound(new XYZ(1e-12, 0, 0), end)));
    }

    [Fact]
    public void JsonDeserializerReadsObjectsAndListsFromEachSource()
    {
        string file = Path.GetTempFileName();
        File.WriteAllText(file, "[{\"Name\":\"a\"},{\"Name\":\"b\"}]");
        Assert.Equal(new[] { "a", "b" }, JsonDeserializer<Sample>.DeserializeJsonFromPathList(file).Select(sample => sample.Name));

        File.WriteAllText(file, JsonDeserializer<Sample>.Serialize(new Sample { Name = "c" }));
        Assert.Equal("c", JsonDeserializer<Sample>.DeserializeJsonFromPath(file).Name);
        Assert.Equal("c", JsonDeserializer<Sample>.DeserializeJsonFromUrl(new Uri(file).AbsoluteUri).Name);
        Assert.Equal("c", JsonDeserializer<Sample>.DeserializeJson(File.ReadAllText(file)).Name);
    }

    [Fact]
    public void JsonDeserializerGivesDefaultForUnreadableTextOrUrlButFileReadsThrow()
    {
        string file = Path.GetTempFileName();
        File.WriteAllText(file, "{not json");

        Assert.Null(JsonDeserializer<Sample>.DeserializeJson("{not json"));
        Assert.Null(JsonDeserializer<Sample>.DeserializeJsonFromUrl(new Uri(file).AbsoluteUri));
        Assert.ThrowsAny<Exception>(() => JsonDeserializer<Sample>.DeserializeJsonFromPath(file));
        Assert.ThrowsAny<Exception>(() => JsonDeserializer<Sample>.DeserializeJsonFromPathList(file));
    }

    [Fact]
    public void SelectItemModelKeepsTheLoadFlagsExclusiveAndNotifiesBoth()
    {
        var model = new SelectItemModel<string>("family", true, false);
        var changed = new List<string>();
        model.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

        model.IsSelectedWebLoad = true;

        Assert.False(model.IsSelectedLoad);
        Assert.Equal(new[] { "IsSelectedLoad", "IsSelectedWebLoad" }, changed);
        model.IsSelectedLoad = true;
        Assert.False(model.IsSelectedWebLoad);
    }

    [Fact]
    public void MultiSelectItemsNotifiesWhenItsItemsAreReplaced()
    {
        var items = new MultiSelectItemsWithColumnCaptions<string>();
        var changed = new List<string>();
        ((INotifyPropertyChanged)items).PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

        items.Items = new List<SelectItemModel<string>> { new("family", true, false) };

        Assert.Equal(new[] { "Items" }, changed);
    }
}

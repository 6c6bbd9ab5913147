using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MeldeNor.CommonControls.HelperClasses;
using MeldeNor.Revit.Extentions.Common.Controls;
using Xunit;

namespace MeldeNor.Tests;

public class ListAndJsonTests
{
    [Fact]
    public void RowsSortBackToTheirDefaultIndexes()
    {
        var rows = new[] { 2, 0, 1 }.Select(i => new ListViewFieldsOrderListClass(new ListViewItem("f" + i), 0, i, true)).ToList();

        rows.Sort(new ListViewItemSorterForDefaultIndexes());

        Assert.Equal(new[] { "f0", "f1", "f2" }, rows.Select(r => r.clone.Text));
    }

    public class Item
    {
        public string Name { get; set; }
        public int Count { get; set; }
    }

    [Fact]
    public void JsonRoundTripsAndGivesDefaultForBadJson()
    {
        var json = JsonDeserializer<Item>.Serialize(new Item { Name = "a", Count = 2 });

        Assert.Equal(2, JsonDeserializer<Item>.DeserializeJson(json).Count);
        Assert.Null(JsonDeserializer<Item>.DeserializeJson("{bad"));
    }

    [Fact]
    public void JsonIsReadFromFilesAndUrls()
    {
        var one = Path.GetTempFileName();
        var list = Path.GetTempFileName();
        var bad = Path.GetTempFileName();
        try
        {
            File.WriteAllText(one, "{\"Name\":\"a\",\"Count\":1}");
            File.WriteAllText(list, "[{\"Name\":\"a\"},{\"Name\":\"b\"}]");
            File.WriteAllText(bad, "not json");

            Assert.Equal("a", JsonDeserializer<Item>.DeserializeJsonFromPath(one).Name);
            Assert.Equal(new[] { "a", "b" }, JsonDeserializer<Item>.DeserializeJsonFromPathList(list).Select(i => i.Name));
            Assert.Equal(1, JsonDeserializer<Item>.DeserializeJsonFromUrl(new System.Uri(one).AbsoluteUri).Count);
            Assert.Null(JsonDeserializer<Item>.DeserializeJsonFromUrl(new System.Uri(bad).AbsoluteUri));
        }
        finally
        {
            File.Delete(one);
            File.Delete(list);
            File.Delete(bad);
        }
    }
}

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ac.Mui;
using MeldeNor.Revit.Extentions.Common.Controls;
using MeldeNor.SmartBrowser.Mui;
using MeldeNor.SplitExtentions.HelperClasses;
using Xunit;

namespace MeldeNor.Tests;

/// <summary>
/// Localization.Language is static: every test that reads it is in this class, so none runs at
/// the same time as another, and each puts it back.
/// </summary>
public class LocalizationTests
{
    private static void InLanguage(string language, Action test)
    {
        var saved = Localization.Language;
        Localization.Language = language;
        try
        {
            test();
        }
        finally
        {
            Localization.Language = saved;
        }
    }

    [Fact]
    public void GroupNamesAreTranslatedOutsideEnglishOnly() => InLanguage("de", () =>
    {
        Assert.Equal("Identitätsdaten", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
        Assert.Equal("Sonstige", ListViewFieldsTranslation.TranslateGroupField("Other"));
        Assert.Equal("Grafik", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
        Assert.Equal("Constraints", ListViewFieldsTranslation.TranslateGroupField("Constraints"));
        Localization.Language = "en";
        Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other"));
    });

    private class Sample
    {
        [LocalizedAttributeSplitExtensions("labelGraphics", "Graphics", "[", "]")]
        public int Known { get; set; }

        [LocalizedAttributeSplitExtensions("labelMissing", "Fallback")]
        public int Unknown { get; set; }
    }

    [Fact]
    public void DescriptionIsPrefixLocalizedTextAndPostfix() => InLanguage("de", () =>
    {
        var properties = TypeDescriptor.GetProperties(typeof(Sample));

        Assert.Equal("[Grafik]", properties["Known"].Description);
        Assert.Equal("Fallback", properties["Unknown"].Description);
    });

    [Fact]
    public void SmartBrowserFindsFormatsAndFallsBack() => InLanguage("de", () =>
    {
        Assert.Equal("Sonstige", SmartBrowserMui.GetString("labelOther", "x"));
        Assert.Equal("default", SmartBrowserMui.GetString("labelMissing", "default"));
        Assert.Equal("3 of 4", SmartBrowserMui.GetString("{0} of {1}", new object[] { 3, 4 }));
        Localization.Language = "en";
        Assert.Equal("Other", SmartBrowserMui.GetString("labelOther", "x"));
    });

    [Fact]
    public void SetControlsTextGivesNestedNamedControlsTheirTexts() => InLanguage("de", () =>
    {
        using var form = new Form { Name = "labelIdentityData" };
        var panel = new Panel { Name = "panel" };
        var label = new Label { Name = "labelGraphics", Text = "old" };
        var unknown = new Button { Name = "buttonUnknown", Text = "OK" };
        panel.Controls.Add(label);
        form.Controls.Add(panel);
        form.Controls.Add(unknown);

        SmartBrowserMui.SetControlsText(form);

        Assert.Equal(("Identitätsdaten", "Grafik", "OK"), (form.Text, label.Text, unknown.Text));
    });
}

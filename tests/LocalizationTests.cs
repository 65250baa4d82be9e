using System.Windows.Forms;
using Ac.Mui;
using ValbeRa.Revit.Extentions.Common.Controls;
using ValbeRa.SmartBrowser.Mui;
using Xunit;

namespace ValbeRa.Tests;

public class LocalizationTests
{
    private class TestForm : Form
    {
    }

    [Fact]
    public void SmartBrowserMuiGetsStringsByCode()
    {
        Assert.Equal("Hello Ana, 3 items", SmartBrowserMui.GetString("testGreeting", new object[] { "Ana", 3 }));
        Assert.Equal("fallback", SmartBrowserMui.GetString("noSuchCode", "fallback"));
    }

    [Fact]
    public void SetControlsTextLocalizesTheNamedControlsAtAnyDepth()
    {
        var title = new Label { Name = "labelTitle", Text = "title" };
        var other = new Label { Name = "labelUnknown", Text = "unchanged" };
        var panel = new Panel();
        panel.Controls.Add(title);
        using var form = new TestForm();
        form.Controls.Add(panel);
        form.Controls.Add(other);

        SmartBrowserMui.SetControlsText(form);

        Assert.Equal("Localized title", title.Text);
        Assert.Equal("unchanged", other.Text);
    }

    [Fact]
    public void TranslateGroupFieldLooksHeadingsUpOutsideEnglish()
    {
        Localization.Language = "en";
        Assert.Equal("Identity Data", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
        Localization.Language = "de";
        try
        {
            Assert.Equal("Identitätsdaten", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
            Assert.Equal("Grafik", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
            Assert.Equal("Dimensions", ListViewFieldsTranslation.TranslateGroupField("Dimensions"));
        }
        finally
        {
            Localization.Language = "en";
        }
    }
}

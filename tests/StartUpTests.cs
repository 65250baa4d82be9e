using System;
using System.IO;
using System.Linq;
using Autodesk.Revit.UI;
using ValbeRa.Revit.BuildingEnergy.Applications;
using ValbeRa.Revit.BuildingEnergy.Commands;
using ValbeRa.Revit.BuildingEnergy.Core;
using ValbeRa.Revit.BuildingEnergy.Menu;
using ValbeRa.Revit.Extentions.AppVerCheckUtils;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValbeRa.Tests;

public class StartUpTests : IDisposable
{
    private const string Commands = "ValbeRa.Revit.BuildingEnergy.Commands.";

    public void Dispose()
    {
        Core.ShowInternalMenues = false;
        Environment.SetEnvironmentVariable(VersionCheck.UpdateServiceVariable, null);
    }

    /// <summary>Starts the add-in as Revit does and gives its drop-down button.</summary>
    private static PulldownButton StartAddIn()
    {
        var application = new UIControlledApplication();
        Assert.Equal(Result.Succeeded, new StartUp().OnStartup(application));
        RibbonPanel panel = application.GetRibbonPanels("ValbeRa").Single();
        Assert.Equal("Building Energy", panel.Name);
        return (PulldownButton)panel.GetItems().Single();
    }

    private static string[] Entries(PulldownButton pulldown) =>
        pulldown.GetItems().Select(item => item is PushButton button ? button.ClassName.Replace(Commands, "") + "=" + button.ItemText : "-").ToArray();

    [Fact]
    public void OnStartupBuildsTheEnergyRibbon()
    {
        PulldownButton pulldown = StartAddIn();

        Assert.Equal(new[]
        {
            "cSelectCalculationStandard=Select Calculation Standard", "cCreateSharedParameters=Create Shared Parameters", "-",
            "cProjectData=Project Data", "-", "cModifyElements=Modify Energy Parameters", "-",
            "cPowerCalculationConfig=Heating Load Configuration", "cPowerCalculation=Heating Load Calculation", "-",
            "cPowerCalculationCoolConfig=Cooling Load Configuration", "cPowerCalculationCool=Cooling Load Calculation", "-",
            "cAnalyseParameters=Analyse Parameters", "cAnalyseSpaceParameters=Analyse Space Parameters", "cCreateParameters=Create Parameters", "-",
            "cEHelp=Help",
        }, Entries(pulldown));
        Assert.NotNull(pulldown.GetItems().Last().Image);
        Assert.NotNull(pulldown.Image);
    }

    [Fact]
    public void OnStartupJoinsATabThatAnotherAddInCreated()
    {
        var application = new UIControlledApplication();
        application.CreateRibbonTab("ValbeRa");

        Assert.Equal(Result.Succeeded, new StartUp().OnStartup(application));
        Assert.Equal("Building Energy", application.GetRibbonPanels("ValbeRa").Single().Name);
    }

    [Fact]
    public void InternalMenusAddTheEnergyPeriodCommands()
    {
        Core.ShowInternalMenues = true;

        Assert.Equal(
            new[] { "cEnergyFor1MonthConfig", "cEnergyFor1Month", "cEnergyFor12MonthsConfig", "cEnergyFor12Months", "cEnergyForSeasonConfig", "cEnergyForSeason" },
            Entries(StartAddIn()).Where(entry => entry.StartsWith("cEnergy")).Select(entry => entry.Split('=')[0]));
    }

    [Theory]
    [InlineData("1.1.0", true)]
    [InlineData("1.0.0", false)]
    [InlineData(null, false)]
    public void UpdateEntryOnlyWhenTheServiceAnswersANewerVersion(string? answeredVersion, bool updateEntry)
    {
        string service = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        if (answeredVersion != null)
        {
            File.WriteAllText(Path.Combine(service, "ValbeRa.BuildingEnergy.json"), $"{{\"Version\":\"{answeredVersion}\",\"Url\":\"https://example.com/get\"}}");
        }
        Environment.SetEnvironmentVariable(VersionCheck.UpdateServiceVariable, new Uri(service).AbsoluteUri);

        Assert.Equal(updateEntry, Entries(StartAddIn()).Last() == "commandUpdate=Update");
        if (updateEntry)
        {
            Assert.Equal("https://example.com/get", commandUpdate.UpdateUrl);
        }
    }

    [Fact]
    public void UpdateCaptionNamesAPackageOfSeveralComponents()
    {
        Assert.Equal("Update", VersionCheck.GetUpdateFunctionName(1, "Suite"));
        Assert.Equal("Update Suite", VersionCheck.GetUpdateFunctionName(3, "Suite"));
    }

    [Fact]
    public void DocableMenuShowsEnergyGroupOnlyWithTheSwitch()
    {
        string[] Groups() => new DocableAppLauncher().CreateDocableAplicationMenus(new UIApplication()).MenuGroups
            .Select(group => group.Definition.Text + ": " + string.Join(", ", group.MenuItems.Select(item => item.ClassName.Replace(Commands, "") + "=" + item.Text)))
            .ToArray();

        Assert.Equal(new[]
        {
            "Configuration: cSelectCalculationStandard=Select Calculation Standard, cCreateSharedParameters=Create Shared Parameters, " +
            "cProjectData=Project Data, cModifyElements=Modify Energy Parameters, cPowerCalculationConfig=Heating Load Configuration, " +
            "cPowerCalculation=Heating Load Calculation, cPowerCalculationCoolConfig=Cooling Load Configuration, cPowerCalculationCool=Cooling Load Calculation",
            "Analyse/Create Parameters: cAnalyseParameters=Analyse Parameters, cAnalyseSpaceParameters=Analyse Space Parameters, cCreateParameters=Create Parameters",
            "Help: cEHelp=Help, cAbout=About",
        }, Groups());

        Core.ShowInternalMenues = true;
        Assert.Equal(
            "Energy Calculation: cEnergyFor1MonthConfig=Energy for 1 Month Configuration, cEnergyFor1Month=Energy for 1 Month, " +
            "cEnergyFor12MonthsConfig=Energy for 12 Months Configuration, cEnergyFor12Months=Energy for 12 Months, " +
            "cEnergyForSeasonConfig=Energy for Season Configuration, cEnergyForSeason=Energy for Season",
            Groups()[1]);
    }
}

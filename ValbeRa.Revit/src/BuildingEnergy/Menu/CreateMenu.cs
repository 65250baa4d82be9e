/*
 * Builds this add-in's Revit ribbon entry: a panel holding one drop-down button whose items launch
 * command classes in this assembly. Create takes the tab name and the panel's id and name from the
 * current component, with the package as fallback, and passes them to CreateRibbon. CreateRibbon
 * first sets culture and UI language, so the localized labels fetched afterwards use them. When
 * the static InitializedFromRevitStartUp flag is set, it also runs an update check whose result
 * picks the main button's bitmap and decides whether an update entry ends the list.
 * MenuCreator.Create then places the assembled panel on the tab.
 */
namespace ValbeRa.Revit.BuildingEnergy.Menu
{
  using System;
  using System.Reflection;

  using Autodesk.Revit.UI;

  using ValbeRa.Revit.MenuBuilder;

  using Ac.Mui;
  using Ac.Products;
  using ValbeRa.Utilities.AppDomainUtils;
  using ValbeRa.Revit.BuildingEnergy.Core;
  using ValbeRa.Revit.Extentions.AppVerCheckUtils;
  using ValbeRa.Revit.BuildingEnergy.Commands;
  using ValbeRa.Revit.BuildingEnergy.Properties;

  class CreateMenu
  {
    /// <summary>
    /// While false, the default, CreateRibbon skips the version check, so updateAvailable stays
    /// false and neither the update bitmap nor the update entry appears.
    /// </summary>
    public static bool InitializedFromRevitStartUp = false;

    /// <summary>
    /// The component's RibbonTabName wins unless it is null, empty or whitespace only; in that case
    /// the package's value is used as it stands, even if it is blank too.
    /// </summary>
    public static void Create(UIControlledApplication application)
    {
      // Grundlegende Informationen
      string tabName = !string.IsNullOrWhiteSpace(CurrentComponent.Component.Parameters.GetValue("RibbonTabName")) ? CurrentComponent.Component.Parameters.GetValue("RibbonTabName") : CurrentPackage.Package.Parameters.GetValue("RibbonTabName");
      // The component's definition id and display name serve as both the panel's and the drop-down
      // button's id and caption.
      CreateRibbon(application, tabName, CurrentComponent.Component.Definition.Id, CurrentComponent.Component.DisplayName);
    }

    public static void CreateRibbon(
      UIControlledApplication application,
      string ribbonTabName,
      string panelId,
      string panelName)
    {
      // Set English Culture with Decimal notation as Revit default.
      Ac.Mui.Utils.Culture.ResetCurrentCultureToOriginal();
      // This must run before any Localization.GetString call below, or the menu labels would come
      // from whatever language was active before.
      Ac.Mui.Localization.Language = ConfigAppDomain.GetDesiredLanguage("en");
      Ac.Mui.Utils.Culture.SetEnglishDecimalNumberFormat();

      // Every command entry points at this file path and names its class by full type name, so
      // each command class has to live in this same assembly.
      string assemblyPath = Assembly.GetExecutingAssembly().Location;

      // panel
      MenuBuilder.Panel menuPanel = new MenuBuilder.Panel(panelId, panelName);

      // first drop down menu button
      MenuBuilder.DropDownButton dropDownButton = new MenuBuilder.DropDownButton(panelId, panelName);

      bool updateAvailable = false;
      if (InitializedFromRevitStartUp == true)
      {
        string url = string.Empty;
        string appShortname = string.Empty;
        // A failing parameter lookup is swallowed, leaving appShortname empty, so the version
        // check still runs with an empty short name rather than aborting menu creation.
        try
        {
          appShortname = CurrentComponent.Component.Parameters.GetValue("AppShortName");
        }
        catch { }
        // The package's minor, major and build numbers go to the check, and url is filled through
        // ref; updateAvailable becomes true only if the check says the current build needs an
        // update.
        updateAvailable = VersionCheck.IsUpdateRequiredForCurrentBuild(
          appShortname,
          ref url,
          CurrentPackage.Package.Definition.Id,
          CurrentPackage.Package.VersionMinor,
          CurrentPackage.Package.Definition.VersionMajor,
          CurrentPackage.Package.VersionBuild);
          
        // The URL is stored in the static UpdateUrl of commandUpdate, the same class the update
        // entry at the end of this method is bound to, so that entry has it available.
        commandUpdate.UpdateUrl = url;
      }

      // Runs after the check, so the main button's image reflects updateAvailable; when the check
      // was skipped it always gets the no-update variant.
      CurrentComponent.SetBitmapForMainButton(dropDownButton, updateAvailable);

      menuPanel.Items.Add(dropDownButton);

      // sub menues
      dropDownButton.Items.Add(new MenuBuilder.Command(
        typeof(cSelectCalculationStandard).FullName,
        Localization.GetString("commandSelectCalculationStandard"),
        assemblyPath,
        typeof(cSelectCalculationStandard).FullName,
        null));

      dropDownButton.Items.Add(new MenuBuilder.Command(
        typeof(cCreateSharedParameters).FullName,
        Localization.GetString("commandCreateSharedParameters"),
        assemblyPath,
        typeof(cCreateSharedParameters).FullName,
        null));

      // Items show up in the order they are added, so each separator splits off the group of
      // commands added after it.
      dropDownButton.Items.Add(new MenuBuilder.Separator());
      
      dropDownButton.Items.Add(new MenuBuilder.Command(
        typeof(cProjectData).FullName,
        Localization.GetString("commandProjectData"),
        assemblyPath,
        typeof(cProjectData).FullName,
        null));

      dropDownButton.Items.Add(new MenuBuilder.Separator());

      dropDownButton.Items.Add(new MenuBuilder.Command(
        typeof(cModifyElements).FullName,
        Localization.GetString("commandModifyEnergyParameters"),
        assemblyPath,
        typeof(cModifyElements).FullName,
        null));

      dropDownButton.Items.Add(new MenuBuilder.Separator());

      dropDownButton.Items.Add(new MenuBuilder.Command(
        typeof(cPowerCalculationConfig).FullName,
        Localization.GetString("commandPowerCalculationConfig"),
        assemblyPath,
        typeof(cPowerCalculationConfig).FullName,
        null));

      dropDownButton.Items.Add(new MenuBuilder.Command(
        typeof(cPowerCalculation).FullName,
        Localization.GetString("commandPowerCalculation"),
        assemblyPath,
        typeof(cPowerCalculation).FullName,
        null));

      dropDownButton.Items.Add(new MenuBuilder.Separator());

      dropDownButton.Items.Add(new MenuBuilder.Command(
        typeof(cPowerCalculationCoolConfig).FullName,
        Localization.GetString("commandPowerCalculationCoolConfig"),
        assemblyPath,
        typeof(cPowerCalculationCoolConfig).FullName,
        null));

      dropDownButton.Items.Add(new MenuBuilder.Command(
        typeof(cPowerCalculationCool).FullName,
        Localization.GetString("commandPowerCalculationCool"),
        assemblyPath,
        typeof(cPowerCalculationCool).FullName,
        null));

      // The three pairs below (one month, twelve months, season), each a config command plus its
      // run command, appear only when this core setting is on; otherwise the list goes straight to
      // the analysis group.
      if (ValbeRa.Revit.BuildingEnergy.Core.Core.ShowInternalMenues)
      {
        dropDownButton.Items.Add(new MenuBuilder.Separator());

        dropDownButton.Items.Add(new MenuBuilder.Command(
          typeof(cEnergyFor1MonthConfig).FullName,
          Localization.GetString("commandEnergyFor1MonthConfig"),
          assemblyPath,
          typeof(cEnergyFor1MonthConfig).FullName,
          null));

        dropDownButton.Items.Add(new MenuBuilder.Command(
          typeof(cEnergyFor1Month).FullName,
          Localization.GetString("commandEnergyFor1Month"),
          assemblyPath,
          typeof(cEnergyFor1Month).FullName,
          null));

        dropDownButton.Items.Add(new MenuBuilder.Separator());

        dropDownButton.Items.Add(new MenuBuilder.Command(
          typeof(cEnergyFor12MonthsConfig).FullName,
          Localization.GetString("commandEnergyFor12MonthsConfig"),
          assemblyPath,
          typeof(cEnergyFor12MonthsConfig).FullName,
          null));

        dropDownButton.Items.Add(new MenuBuilder.Command(
          typeof(cEnergyFor12Months).FullName,
          Localization.GetString("commandEnergyFor12Months"),
          assemblyPath,
          typeof(cEnergyFor12Months).FullName,
          null));

        dropDownButton.Items.Add(new MenuBuilder.Separator());

        dropDownButton.Items.Add(new MenuBuilder.Command(
          typeof(cEnergyForSeasonConfig).FullName,
          Localization.GetString("commandEnergyForSeasonConfig"),
          assemblyPath,
          typeof(cEnergyForSeasonConfig).FullName,
          null));

        dropDownButton.Items.Add(new MenuBuilder.Command(
          typeof(cEnergyForSeason).FullName,
          Localization.GetString("commandEnergyForSeason"),
          assemblyPath,
          typeof(cEnergyForSeason).FullName,
          null));
      }

      dropDownButton.Items.Add(new MenuBuilder.Separator());

      dropDownButton.Items.Add(new MenuBuilder.Command(
        typeof(cAnalyseParameters).FullName,
        Localization.GetString("commandAnalyseParameters"),
        assemblyPath,
        typeof(cAnalyseParameters).FullName,
        null));

      dropDownButton.Items.Add(new MenuBuilder.Command(
        typeof(cAnalyseSpaceParameters).FullName,
        Localization.GetString("commandAnalyseSpaceParameters"),
        assemblyPath,
        typeof(cAnalyseSpaceParameters).FullName,
        null));

      dropDownButton.Items.Add(new MenuBuilder.Command(
        typeof(cCreateParameters).FullName,
        Localization.GetString("commandCreateParameters"),
        assemblyPath,
        typeof(cCreateParameters).FullName,
        null));

      dropDownButton.Items.Add(new MenuBuilder.Separator());

      // Help is the only standard entry given an explicit image; every other command passes null.
      dropDownButton.Items.Add(new MenuBuilder.Command(
        typeof(cEHelp).FullName,
        Localization.GetString("commandHelp"),
        assemblyPath,
        typeof(cEHelp).FullName,
        Resources.icon_16x16_Help));

      // add updates to  ribbon
      if (updateAvailable)
      {
        // Added last, so when an update exists it sits below Help. Its label comes from
        // VersionCheck and depends on the package's component count and display name.
        dropDownButton.Items.Add(new MenuBuilder.Command(
          typeof(commandUpdate).FullName,
          VersionCheck.GetUpdateFunctionName(CurrentPackage.Package.Components.Count, CurrentPackage.Package.DisplayName),
          assemblyPath,
          typeof(commandUpdate).FullName,
          Resources.RecommendedUpdate));
      }

      // create menu
      MenuBuilder.MenuCreator.Create(
        application,
        menuPanel,
        ribbonTabName);
    }
  }
}

/*
 * Builds the description of the building-energy add-in's dockable menu, which the host reads
 * through the IDocableMenuCreator interface. A single call to CreateDocableAplicationMenus first
 * sets the UI language, then creates groups of menu items and adds them to one DocableMenu in a
 * fixed order: Configuration, Energy Calculation, Analyse/Create Parameters and Help. Energy
 * Calculation is built only when Core.Core.ShowInternalMenues is true. Every item ties a command
 * class to the path of this assembly. Because the class derives from MarshalByRefObject, a caller
 * in another application domain can use it through a proxy.
 */
using System;
using System.Reflection;
using System.Text;
using Ac.AppApi.v3_0_2.Controllers.Interfaces;
using Ac.AppApi.v3_0_2.Models.Menu;
using Autodesk.Revit.UI;
using ValbeRa.LoggingUtility;
using ValbeRa.Revit.BuildingEnergy.Commands;
using ValbeRa.Revit.BuildingEnergy.Core;
using ValbeRa.Revit.BuildingEnergy.Properties;
using ValbeRa.Revit.Extentions;
using ValbeRa.Utilities.AppDomainUtils;
using cDB = Autodesk.Revit.DB;
using cUI = Autodesk.Revit.UI;

namespace ValbeRa.Revit.BuildingEnergy.Menu
{
    /// <summary>
    /// Defines the Docable Application Launcher Button
    /// </summary>
    [Serializable]
    public class DocableAppLauncher : MarshalByRefObject, IDocableMenuCreator
    {
        /// <summary>
        /// Docable Application Launcher Button
        /// </summary>
        public DocableAppLauncher()
        {
        }

        /// <summary>
        /// Creates the application's docable menu items items
        /// </summary>
        public Ac.AppApi.v3_0_2.Models.Menu.DocableMenu CreateDocableAplicationMenus(UIApplication uiApp)
        {
            // set the localisation
            Ac.Mui.Localization.Language = ConfigAppDomain.GetDesiredLanguage("en");
            // Every item below gets this path, so each command is found in the same DLL that holds
            // this menu code. Moving a command class into another assembly would need its own path
            // here.
            string fileLocation = Assembly.GetExecutingAssembly().Location;

            // The menu starts with no groups. Each region below adds at most one group, so the
            // final menu holds three or four groups.
            Ac.AppApi.v3_0_2.Models.Menu.DocableMenu docMenu = new Ac.AppApi.v3_0_2.Models.Menu.DocableMenu();

            #region Parameter setup

            /*
             * Configuration
             */
            Ac.AppApi.v3_0_2.Models.Menu.DocableMenuGroup mgConfiguration = new Ac.AppApi.v3_0_2.Models.Menu.DocableMenuGroup();
            // Group labels pass an English text as a second argument to GetString, while item
            // labels below pass only a resource key. A new item therefore needs a matching key in
            // the localized resources.
            mgConfiguration.Definition.Text = Ac.Mui.Localization.GetString("labelConfiguration", "Configuration");
            // Each item gets the command type's FullName in both the first and the fourth
            // argument, along with the localized label and the assembly path. Renaming a command
            // class or changing its namespace changes both values together.
            Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem miSelectCalculationStandard =
                new Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem(
                    typeof(cSelectCalculationStandard).FullName,
                    Ac.Mui.Localization.GetString("commandSelectCalculationStandard"),
                    fileLocation,
                    typeof(cSelectCalculationStandard).FullName
                    );

            // Built in the same way as the item above, with cCreateSharedParameters as the command
            // type.
            Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem miCreateSharedParameters =
                new Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem(
                    typeof(cCreateSharedParameters).FullName,
                    Ac.Mui.Localization.GetString("commandCreateSharedParameters"),
                    fileLocation,
                    typeof(cCreateSharedParameters).FullName
                    );

            // The project-data command item uses the same four-argument pattern, without an icon.
            Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem miProjectData =
                new Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem(
                    typeof(cProjectData).FullName, 
                    Ac.Mui.Localization.GetString("commandProjectData"), 
                    fileLocation, 
                    typeof(cProjectData).FullName
                    );

            // The label key commandModifyEnergyParameters does not follow the class name
            // cModifyElements, so the key and the class must be kept in step by hand.
            Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem miModify =
                new Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem(
                    typeof(cModifyElements).FullName,
                    Ac.Mui.Localization.GetString("commandModifyEnergyParameters"),
                    fileLocation,
                    typeof(cModifyElements).FullName
                    );

            // Heating power items come as a pair: this configuration command first, then the
            // calculation command that follows.
            Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem miPowerCalculationConfig =
                new Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem(
                    typeof(cPowerCalculationConfig).FullName,
                    Ac.Mui.Localization.GetString("commandPowerCalculationConfig"),
                    fileLocation,
                    typeof(cPowerCalculationConfig).FullName
                    );

            Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem miPowerCalculation =
                new Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem(
                    typeof(cPowerCalculation).FullName,
                    Ac.Mui.Localization.GetString("commandPowerCalculation"),
                    fileLocation,
                    typeof(cPowerCalculation).FullName
                    );

            // Cooling power items are built as a second pair in the same pattern: configuration
            // first, then calculation.
            Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem miCoolPowerCalculationConfig =
                    new Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem(
                        typeof(cPowerCalculationCoolConfig).FullName,
                        Ac.Mui.Localization.GetString("commandPowerCalculationCoolConfig"),
                        fileLocation,
                        typeof(cPowerCalculationCoolConfig).FullName
                        );

            Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem miCoolPowerCalculation =
                new Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem(
                    typeof(cPowerCalculationCool).FullName,
                    Ac.Mui.Localization.GetString("commandPowerCalculationCool"),
                    fileLocation,
                    typeof(cPowerCalculationCool).FullName
                    );

            // Items are added in this order, which keeps each configuration command directly
            // before its matching calculation command.
            mgConfiguration.MenuItems.Add(miSelectCalculationStandard);
            mgConfiguration.MenuItems.Add(miCreateSharedParameters);
            mgConfiguration.MenuItems.Add(miProjectData);
            mgConfiguration.MenuItems.Add(miModify);
            mgConfiguration.MenuItems.Add(miPowerCalculationConfig);
            mgConfiguration.MenuItems.Add(miPowerCalculation);
            mgConfiguration.MenuItems.Add(miCoolPowerCalculationConfig);
            mgConfiguration.MenuItems.Add(miCoolPowerCalculation);
            // Configuration is always the first group, whatever the value of the internal-menu
            // flag.
            docMenu.MenuGroups.Add(mgConfiguration);
            #endregion

            #region Calcultation

            /*
             * Energy Calculation
             */
            if (Core.Core.ShowInternalMenues)
            {
                // When ShowInternalMenues is false this group is never created, and its six
                // commands appear nowhere in the menu.
                Ac.AppApi.v3_0_2.Models.Menu.DocableMenuGroup mgEnergyCalculation = new Ac.AppApi.v3_0_2.Models.Menu.DocableMenuGroup();
                // The fallback text "Energy Calculation" goes with the labelEnergyCalculation key,
                // as it does for the other group labels.
                mgEnergyCalculation.Definition.Text = Ac.Mui.Localization.GetString("labelEnergyCalculation", "Energy Calculation");
                // The one-month, twelve-month and season calculations each pair a configuration
                // command with a run command.
                Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem miEnergyFor1MonthConfig =
                    new Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem(
                        typeof(cEnergyFor1MonthConfig).FullName,
                        Ac.Mui.Localization.GetString("commandEnergyFor1MonthConfig"),
                        fileLocation,
                        typeof(cEnergyFor1MonthConfig).FullName
                        );

                // This is the run command for the one-month configuration on the line before.
                Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem miEnergyFor1Month =
                    new Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem(
                        typeof(cEnergyFor1Month).FullName,
                        Ac.Mui.Localization.GetString("commandEnergyFor1Month"),
                        fileLocation,
                        typeof(cEnergyFor1Month).FullName
                        );

                // The local names use "12mo", but the command types are cEnergyFor12MonthsConfig
                // and cEnergyFor12Months.
                Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem miEnergyFor12moConfig =
                    new Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem(
                        typeof(cEnergyFor12MonthsConfig).FullName,
                        Ac.Mui.Localization.GetString("commandEnergyFor12MonthsConfig"),
                        fileLocation,
                        typeof(cEnergyFor12MonthsConfig).FullName
                        );

                Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem miEnergyFor12mo =
                    new Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem(
                        typeof(cEnergyFor12Months).FullName,
                        Ac.Mui.Localization.GetString("commandEnergyFor12Months"),
                        fileLocation,
                        typeof(cEnergyFor12Months).FullName
                        );

                // The season pair follows the same pattern as the month pairs above.
                Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem miEnergyForSeasonConfig =
                    new Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem(
                        typeof(cEnergyForSeasonConfig).FullName,
                        Ac.Mui.Localization.GetString("commandEnergyForSeasonConfig"),
                        fileLocation,
                        typeof(cEnergyForSeasonConfig).FullName
                        );

                Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem miEnergyForSeason =
                    new Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem(
                        typeof(cEnergyForSeason).FullName,
                        Ac.Mui.Localization.GetString("commandEnergyForSeason"),
                        fileLocation,
                        typeof(cEnergyForSeason).FullName
                        );

                // The adds run in pairs, config then run, for 1 month, 12 months and season. That
                // gives six items in this group.
                mgEnergyCalculation.MenuItems.Add(miEnergyFor1MonthConfig);
                mgEnergyCalculation.MenuItems.Add(miEnergyFor1Month);
                mgEnergyCalculation.MenuItems.Add(miEnergyFor12moConfig);
                mgEnergyCalculation.MenuItems.Add(miEnergyFor12mo);
                mgEnergyCalculation.MenuItems.Add(miEnergyForSeasonConfig);
                mgEnergyCalculation.MenuItems.Add(miEnergyForSeason);
                // When this group is present it comes second, between Configuration and
                // Analyse/Create Parameters.
                docMenu.MenuGroups.Add(mgEnergyCalculation);
            }
            #endregion

            #region Analayis

            /*
             * Analyse
             */
            Ac.AppApi.v3_0_2.Models.Menu.DocableMenuGroup mgAnalyseNCreate = new Ac.AppApi.v3_0_2.Models.Menu.DocableMenuGroup();
            // Unlike Energy Calculation, this group is built on every call.
            mgAnalyseNCreate.Definition.Text = Ac.Mui.Localization.GetString("labelAnalyzeCreateParameters", "Analyse/Create Parameters");
            // The parameter analysis item. The local name is spelled "Analyze", while the command
            // type is cAnalyseParameters.
            Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem miAnalyzeParameters =
                    new Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem(
                        typeof(cAnalyseParameters).FullName,
                        Ac.Mui.Localization.GetString("commandAnalyseParameters"),
                        fileLocation,
                        typeof(cAnalyseParameters).FullName
                        );
            // The space-parameter analysis item, listed second in the group.
            Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem miAnalyzeSpaceParameters =
                    new Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem(
                        typeof(cAnalyseSpaceParameters).FullName,
                        Ac.Mui.Localization.GetString("commandAnalyseSpaceParameters"),
                        fileLocation,
                        typeof(cAnalyseSpaceParameters).FullName
                        );

            // The parameter creation command, which is the last of the three items in this group.
            Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem miCreateParameters =
                    new Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem(
                        typeof(cCreateParameters).FullName,
                        Ac.Mui.Localization.GetString("commandCreateParameters"),
                        fileLocation,
                        typeof(cCreateParameters).FullName
                        );

            // The items are held in the order analyse parameters, analyse space parameters, create
            // parameters.
            mgAnalyseNCreate.MenuItems.Add(miAnalyzeParameters);
            mgAnalyseNCreate.MenuItems.Add(miAnalyzeSpaceParameters);
            mgAnalyseNCreate.MenuItems.Add(miCreateParameters);
            // This group comes after the optional Energy Calculation group, so it is the second or
            // third group depending on the flag.
            docMenu.MenuGroups.Add(mgAnalyseNCreate);
            #endregion

            #region Help
            /*
                * Help
                */
            Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem miHelp =
                new Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem(
                    typeof(cEHelp).FullName,
                    Ac.Mui.Localization.GetString("commandHelp"),
                    fileLocation,
                    typeof(cEHelp).FullName,
                    Resources.icon_16x16_Help
                    );

            // Help and About are the only items built with a fifth argument, a 16x16 icon from
            // Resources. All other items are created without one.
            Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem miAbout =
                new Ac.AppApi.v3_0_2.Models.Menu.DockableMenuItem(
                    typeof(cAbout).FullName,
                    Ac.Mui.Localization.GetString("commandAbout"),
                    fileLocation,
                    typeof(cAbout).FullName,
                    Resources.icon_16x16_about1
                    );
            // Here the group is created after its items, unlike the other regions. This has no
            // effect on the result, since only the order of adds counts.
            Ac.AppApi.v3_0_2.Models.Menu.DocableMenuGroup mgHelp = new Ac.AppApi.v3_0_2.Models.Menu.DocableMenuGroup();
            // The group label is read under the language that was set at the start of the method.
            mgHelp.Definition.Text = Ac.Mui.Localization.GetString("labelHelp", "Help");
            // Help is added before About, so it is held first in this group.
            mgHelp.MenuItems.Add(miHelp);
            mgHelp.MenuItems.Add(miAbout);
            // Help is always the last group, whatever the value of the internal-menu flag.
            docMenu.MenuGroups.Add(mgHelp);
            #endregion



            // The finished menu is returned with nothing cached, so each call builds a new menu
            // and reads the current language and flag again.
            return docMenu;
        }


    }


}

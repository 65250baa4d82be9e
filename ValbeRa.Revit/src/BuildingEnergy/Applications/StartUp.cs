using System.Linq;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ValbeRa.Utilities.AppDomainUtils;
using ValbeRa.Revit.BuildingEnergy.Menu;


namespace ValbeRa.Revit.BuildingEnergy.Applications
{
    /// <summary>
    /// Register the command in a startup class which inherits from IExternalApplication
    /// </summary>
    [Autodesk.Revit.Attributes.Transaction(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    [Autodesk.Revit.Attributes.Regeneration(Autodesk.Revit.Attributes.RegenerationOption.Manual)]
    public class StartUp : IExternalApplication
    {
        /// <summary>
        /// Startup Class, which inherits from IExternalApplication
        /// </summary>
        public StartUp()
        {

        }

        /// <summary>
        /// Implement this method to implement the external application which should be called when Revit starts 
        /// before a file or default template is actually loaded.
        /// </summary>
        /// <param name="application">An object that is passed to the external application which contains the controlled application.</param>
        /// <returns>Return the status of the external application. A result of Failed will prevent the application from running.</returns>
        public Autodesk.Revit.UI.Result OnStartup(Autodesk.Revit.UI.UIControlledApplication application)
        {
            // reset the culture
            Ac.Mui.Utils.Culture.ResetCurrentCultureToOriginal();

            // Check if the package contains the correct Revit version and is installed on the PC
            if (!CheckCurrentPackageAndSoftware.Check())
            {
                // Returning Failed stops the add-in from running, so no menu is created when the
                // package check fails.
                return Autodesk.Revit.UI.Result.Failed;
            }

            // set the localisation
            Ac.Mui.Localization.Language = ConfigAppDomain.GetDesiredLanguage("en");


            // The flag is set before Create so that CreateMenu can tell this start-up path apart
            // from any other caller.
            CreateMenu.InitializedFromRevitStartUp = true;
            CreateMenu.Create(application);

            // The culture reset and the language choice come before menu creation so that the
            // labels are resolved in the chosen language.
            return Autodesk.Revit.UI.Result.Succeeded;
        }

        /// <summary>
        /// Implement this method to implement the external application which should be called when Revit is about to exit.
        /// </summary>
        /// <param name="application">An object that is passed to the external application which contains the controlled application.</param>
        /// <returns>Return the status of the external application. A result of Failed will prevent the application from being shut down.</returns>
        /// <remarks>User data should be saved to a writable location on this event, e.g. ApplicationData.</remarks>
        public Result OnShutdown(UIControlledApplication application)
        {
            // Nothing is released or saved on shutdown.
            return Result.Succeeded;
        }
    }

}

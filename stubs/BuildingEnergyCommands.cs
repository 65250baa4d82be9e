// Stand-ins for the add-in's energy calculation, parameter and help commands, whose work is not in
// this code; compiled into the add-in (ValbeRa.Revit). Each shows a TaskDialog that names the command.
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace ValbeRa.Revit.BuildingEnergy.Commands
{
    [Transaction(TransactionMode.Manual)]
    public abstract class StandInCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            TaskDialog.Show(GetType().Name, GetType().FullName + " is a stand-in: its work is not in this code.");
            return Result.Succeeded;
        }
    }

    public class cSelectCalculationStandard : StandInCommand { }
    public class cCreateSharedParameters : StandInCommand { }
    public class cProjectData : StandInCommand { }
    public class cModifyElements : StandInCommand { }
    public class cPowerCalculationConfig : StandInCommand { }
    public class cPowerCalculation : StandInCommand { }
    public class cPowerCalculationCoolConfig : StandInCommand { }
    public class cPowerCalculationCool : StandInCommand { }
    public class cEnergyFor1MonthConfig : StandInCommand { }
    public class cEnergyFor1Month : StandInCommand { }
    public class cEnergyFor12MonthsConfig : StandInCommand { }
    public class cEnergyFor12Months : StandInCommand { }
    public class cEnergyForSeasonConfig : StandInCommand { }
    public class cEnergyForSeason : StandInCommand { }
    public class cAnalyseParameters : StandInCommand { }
    public class cAnalyseSpaceParameters : StandInCommand { }
    public class cCreateParameters : StandInCommand { }
    public class cEHelp : StandInCommand { }
}

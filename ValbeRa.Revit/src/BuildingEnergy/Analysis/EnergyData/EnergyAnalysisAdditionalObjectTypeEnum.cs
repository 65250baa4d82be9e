namespace ValbeRa.Revit.BuildingEnergy.Analysis.EnergyData
{
    /// <summary>
    /// Provides the additional data for an object in the energy analyses
    /// </summary>
    public enum EnergyAnalysisAdditionalObjectTypeEnum
    {
        /// <summary>
        /// Undefined is zero, so a default or unset value of this enum reads as Undefined.
        /// </summary>
        Corner = 1,
        Undefined = 0,
    }
}

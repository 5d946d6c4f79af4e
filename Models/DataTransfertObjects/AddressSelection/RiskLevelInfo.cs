using System.Collections.Generic;

namespace Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection;

public class RiskLevelInfo
{
    public int? Id { get; set; }
    public string Description { get; set; }

    /// <summary>
    /// The four risk levels of a building, after an empty level when includeEmpty is true.
    /// </summary>
    public static List<RiskLevelInfo> GetAllRiskLevels(bool includeEmpty)
    {
        var levels = new List<RiskLevelInfo>();
        if (includeEmpty)
        {
            levels.Add(new RiskLevelInfo { Id = null, Description = "" });
        }
        levels.Add(new RiskLevelInfo { Id = 1, Description = "Faible" });
        levels.Add(new RiskLevelInfo { Id = 2, Description = "Moyen" });
        levels.Add(new RiskLevelInfo { Id = 3, Description = "Élevé" });
        levels.Add(new RiskLevelInfo { Id = 4, Description = "Très élevé" });
        return levels;
    }
}

// Stand-in for the maker's SurviCarto client library (not the real product): the members the control uses.
using System.Threading.Tasks;

namespace Selmezo.SurviCarto.Client
{
    /// <summary>
    /// Client of the SurviCarto map server.
    /// </summary>
    public interface ISurviCartoClient
    {
        /// <summary>
        /// The id of the municipality that contains the coordinate, or null when none does.
        /// </summary>
        Task<string> GetMunicipalityIdAsync(decimal latitude, decimal longitude);
    }
}

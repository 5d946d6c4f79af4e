// Stand-in for the SurviCarto map server's client (the server is not rebuilt): it answers from the
// municipality areas that its host gives it, with no network.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Selmezo.SurviCarto.Client
{
    /// <summary>
    /// A municipality's area as a bounding box in decimal degrees.
    /// </summary>
    public class MunicipalityArea
    {
        public MunicipalityArea(string cityId, decimal minLatitude, decimal maxLatitude, decimal minLongitude, decimal maxLongitude)
        {
            CityId = cityId;
            MinLatitude = minLatitude;
            MaxLatitude = maxLatitude;
            MinLongitude = minLongitude;
            MaxLongitude = maxLongitude;
        }

        public string CityId { get; }
        public decimal MinLatitude { get; }
        public decimal MaxLatitude { get; }
        public decimal MinLongitude { get; }
        public decimal MaxLongitude { get; }

        public bool Contains(decimal latitude, decimal longitude)
            => latitude >= MinLatitude && latitude <= MaxLatitude && longitude >= MinLongitude && longitude <= MaxLongitude;
    }

    public class SurviCartoClientStandIn : ISurviCartoClient
    {
        private readonly List<MunicipalityArea> areas;

        public SurviCartoClientStandIn(IEnumerable<MunicipalityArea> areas)
        {
            this.areas = areas.ToList();
        }

        public Task<string> GetMunicipalityIdAsync(decimal latitude, decimal longitude)
            => Task.FromResult(areas.FirstOrDefault(area => area.Contains(latitude, longitude))?.CityId);
    }
}

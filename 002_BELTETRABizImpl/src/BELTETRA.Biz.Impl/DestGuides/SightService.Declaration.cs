using BELTETRA.Model.DestGuides;
using BELTETRA.Persistence.Dest;

namespace BELTETRA.Biz.DestGuides
{
    public partial class SightService : BaseService<SightModel, Dest_Sight, int>, ISightService, IOnLineSightService
    {
    }
}

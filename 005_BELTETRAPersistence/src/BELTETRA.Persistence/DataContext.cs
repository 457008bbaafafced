using System.Data.Linq;

namespace BELTETRA.Persistence
{
    public partial class RenmelorDataContext
    {
    }
}

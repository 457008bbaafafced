using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Linq.Expressions;


namespace BELTETRA.Persistence
{
    public partial class VacationDBDataContext
    {
    }
}

/*
 * Declares an empty service class, so it adds no behavior of its own.
 */
namespace BELTETRA.Biz.Vacation {
    using BELTETRA.Biz;
    using BELTETRA.NewModels.Model.Vacation;  
    using BELTETRA.Persistence;

    public class CrmLinkManService {
    }
}

/*
 * Keeps per-team guide tour text records whose IsLock flag serves as an edit lock. AddGuideTours
 * creates a record unlocked, IsLockGuideTours claims the lock, and UpdateGuideTours saves the text
 * and releases it, stamping the modifier and time. GetGuideToursModel reads one record, optionally
 * filtered by team code.
 */
using BELTETRA.Core;
using BELTETRA.Core.Web;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using System;
using System.Linq;

namespace BELTETRA.Biz.Vacation.GroupManager
{
    public class GuideToursService:BaseService<GuideTours>
    {
        public long AddGuideTours(GuideToursModel model)
        {
            GuideTours guideTours = new GuideTours();
            
            guideTours.IsLock = 0;                 
            guideTours.Mdifier = GlobalContext.Current.UserInfo.LoginId; ;
            guideTours.MdifierTime = DBTools.GetSysDate();
            guideTours.TeamCode = model.TeamCode;
            guideTours.GuideTours1 = model.GuideTours;
            _session.Add(guideTours);
            _session.SubmitChanges();
            return guideTours.Id;
        }
        public bool IsLockGuideTours(GuideToursModel model)
        {
            var guideTours = _session.GetById(model.Id);
            var data = AutoMapper.ToMap(guideTours, new GuideToursModel());
            // Returns false without changes when already locked; otherwise it sets the flag on the
            // tracked entity, not the mapped copy, so SubmitChanges stores it.
            if (data.IsLock == 1)
            {
                return false;
            }
            else
            {
                guideTours.IsLock = 1;
                _session.SubmitChanges();
            }
            return true;
        }
        public void UpdateGuideTours(GuideToursModel model)
        {
            var guide=_session.GetById(model.Id);            
            guide.Mdifier = GlobalContext.Current.UserInfo.LoginId;
            guide.MdifierTime = DBTools.GetSysDate();
            // Relative image paths are turned into absolute site addresses, then single quotes
            // become double quotes.
            guide.GuideTours1 = model.GuideTours.Replace("../../images/", "http://www.travel-site.example/images/");
            guide.GuideTours1 = guide.GuideTours1.Replace("'", "\"");
            // Saving always clears the lock set by IsLockGuideTours.
            guide.IsLock = 0;
             _session.SubmitChanges();
           
        }
        public GuideToursModel GetGuideToursModel(GuideToursModel model)
        {
            var tours = _session.GetAll();

            // With no team code the first record overall is returned; with no match the result is
            // null.
            if (!model.TeamCode.IsNullOrEmpty())
            {
                tours = tours.Where(a => a.TeamCode == model.TeamCode);
            }
            var tt = tours.Select(a => new GuideToursModel() 
            {
               TeamCode=a.TeamCode,
               GuideTours=a.GuideTours1,
                Id=a.Id,
                 IsLock=a.IsLock,
            }).FirstOrDefault();
            return tt;
        }
    }
}

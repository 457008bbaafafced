/*
 * Tracks recent views of an information record by IP address and counts them over a rolling
 * one-hour window. Recording a view first purges rows older than an hour, then refreshes the
 * timestamp of any rows for the same code and IP, or inserts one if none exist. Repeat views from
 * one IP therefore refresh a row rather than add one.
 */
#region

using System;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using BELTETRA.Persistence;


#endregion

namespace BELTETRA.Biz.Vacation
{
    public class HotInformationBrowseService : BaseService<Hot_Information_Browse>
    {
        public void AddOrUpdateProductBrowse(string productCode, string ip,string arriveCity)
        {
            // The cutoff is one hour before local time, so a row seen at 10:30 is purged by a call
            // at 11:31.
            var nowTime = DateTime.Now.AddHours(-1);
            var deleteList =
                _session.GetAll()
                    .Where(a => a.SeeDate < nowTime);

            // The purge is submitted before the lookup below, so stale rows for this code and IP
            // lead to an insert, not an update.
            _session.DeleteBatch(deleteList);
            _session.SubmitChanges();
            var surfList =
                _session.GetAll().Where(a => a.InformationCode == productCode && a.IpLocation == ip);
            if (surfList.Count() > 0)
            {
                // Only SeeDate changes, so the destination stored at first insert is kept even if
                // arriveCity now differs.
                _session.UpdateBatch(surfList, a => new Hot_Information_Browse()
                                                        {
                                                            SeeDate = DateTime.Now
                                                        });
                _session.SubmitChanges();
            }
            else
            {
                var model = new Hot_Information_Browse()
                                {
                                    InformationCode =
                                        productCode,
                                    IpLocation =
                                        ip,
                                    SeeDate =
                                        DateTime.Now,
                                    DestinationCode = arriveCity
                                };
                _session.Add(model);
                _session.SubmitChanges();
            }
        }

        public int GetBrowse(string productCode)
        {
            var nowTime = DateTime.Now.AddHours(-1);
            // Counts rows seen in the last hour, which is roughly one per IP.
            return
                _session.GetAll().Where(a => a.InformationCode == productCode&& a.SeeDate >= nowTime).Count();
        }
        public int GetBrowseByArriveCity(string ArriveCity)
        {
            var nowTime = DateTime.Now.AddHours(-1);
            return
                _session.GetAll().Where(a => a.DestinationCode == ArriveCity && a.SeeDate >= nowTime).Count();

        }

       
    }
}

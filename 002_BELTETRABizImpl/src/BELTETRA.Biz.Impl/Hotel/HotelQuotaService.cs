/*
 * Manages per-room hotel quotas, where each Quota row stores its daily figures in Quota1 as
 * '|'-separated entries of the form date&base,float,third,fourth. AddQuota and
 * ModifyHotelQuotaPart write that text for a whole date range, with the third field 0 and the
 * fourth equal to base plus float. GetPagedQuota splits the text of every row of a room back into
 * QuotaQModel objects and also lists the months they cover; GetPagedQuotaMonth filters that result
 * down to one month. ModifyHotelQuota, ModifyHotelQuotaPart2 and CancelOrderUpdateQuota change
 * single entries by string replacement and keep the fourth field equal to base plus float minus
 * the third. Every change is written through the repository's SubmitChanges.
 */
using System;
using System.Linq.Expressions;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Core.Web;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.QModel.Hotel;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using BELTETRA.Core.Aop.Attribute;

namespace BELTETRA.Biz.Hotel
{
    /// <summary>
    /// The _session field, which every method uses, is not declared in this class; the constructor
    /// hands the repository to the base service.
    /// </summary>
    public class HotelQuotaService : BaseService<QuotaModel, Quota, int>, IHotelQuotaService
    {

        public HotelQuotaService(IRepository<Quota> session)
            : base(session)
        {
        }

        /// <summary>
        /// 获取从开始和结束时间的配额
        /// </summary>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="roomTtpeId">房间类型ID</param>
        public IList<QuotaModel> GetQuotaByCondiction(DateTime? startDate, DateTime? endDate, int roomTtpeId)
        {
            // If either date is missing, the method returns null rather than an empty list.
            if (startDate != null && endDate != null)
            {
                // Only quotas whose stored range covers the whole requested range match; a quota
                // that overlaps just part of it is left out. Only RoomId, Quota1 and QuotaId are
                // filled in.
                IQueryable<QuotaModel> query = _session.GetAll<Quota>()
                .Where(a => a.RoomId == roomTtpeId
                && a.StartDate <= startDate
                && a.EndDate >= endDate)
                .Select(t => new QuotaModel
                {
                    RoomId = t.RoomId,
                    Quota1 = t.Quota1,
                    QuotaId = t.QuotaId,
                });
                return query.ToList();
            }
            return null;
        }
        /// <summary>
        /// 添加配额信息
        /// </summary>
        /// <param name="QuotaModel"></param>
        /// <returns></returns>
        [Transaction]
        public int AddQuota(QuotaModel QuotaModel)
        {
            Quota quota = new Quota();
            quota.CreateBy = GlobalContext.Current.UserInfo.LoginId;
            quota.CreateTime = DBTools.GetSysDate();
            quota.ModifiedBy = GlobalContext.Current.UserInfo.LoginId;
            quota.ModifiedTime = DBTools.GetSysDate();
            
            quota.StartDate = QuotaModel.StartDate;
            quota.EndDate = QuotaModel.EndDate;
            // The nullable model dates are converted once here so the loop can do day arithmetic
            // on them.
            DateTime endDate = Convert.ToDateTime(QuotaModel.EndDate);
            DateTime startDate = Convert.ToDateTime(QuotaModel.StartDate);
            quota.RoomId = QuotaModel.RoomId;

            string quotaText = "";
            // The loop includes both ends, so a start and end two days apart give three entries.
            // If the end is before the start, Days is negative, the loop never runs and Quota1 is
            // stored empty.
            for (int i = 0; i <= (endDate - startDate).Days; i++)
            {
                if ((endDate - startDate).Days == i)
                {
                    // The last day gets no trailing '|'. With Quota1 10 and QuotaFloat 2, each
                    // entry ends in "&10,2,0,12".
                    quotaText = quotaText + Convertor.ToDateFormat(startDate.AddDays(i)) + "&" + QuotaModel.Quota1.ToString() + "," + QuotaModel.QuotaFloat.ToString() + ",0," + (Convert.ToInt32(QuotaModel.Quota1) + Convert.ToInt32(QuotaModel.QuotaFloat)).ToString();
                }
                else
                {
                    quotaText = quotaText + Convertor.ToDateFormat(startDate.AddDays(i)) + "&" + QuotaModel.Quota1.ToString() + "," + QuotaModel.QuotaFloat.ToString() + ",0," + (Convert.ToInt32(QuotaModel.Quota1) + Convert.ToInt32(QuotaModel.QuotaFloat)).ToString() + "|";
                }
            }
            quota.Quota1 = quotaText;

          
            _session.Add(quota);
            _session.SubmitChanges();
           
             // QuotaId is read only after SubmitChanges has saved the new row.
             return quota.QuotaId;

        }


        /// <summary>
        /// 根据ID获取配额信息
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public QuotaModel GetQuotaId(QuotaQModel qModel)
        {
            // SingleOrDefault returns null when no row has this id and throws if more than one
            // does.
            QuotaModel quotaModel = _session.GetAll<Quota>().Where(a => a.QuotaId == qModel.QuotaId).Select(a => new QuotaModel
            {
                QuotaId =a.QuotaId,
                Quota1=a.Quota1,
                StartDate=a.StartDate,
                EndDate=a.EndDate
            }).SingleOrDefault();
            return quotaModel;
        }


        #region 获取房间酒店配额数据

        /// <summary>
        /// 获取配额
        /// </summary>
        /// <returns></returns>
        public PagedList<QuotaModel> GetPagedQuota2(QuotaQModel quotaQ = null)
        {
            var query = _session.GetAll();
            // A RoomId of 0 or less, or no query model at all, means the quotas of all rooms are
            // listed.
            if (quotaQ != null && quotaQ.RoomId > 0)
            {
                query = query.Where(a => a.RoomId == quotaQ.RoomId);
            }
            query = query.OrderBy(a => a.CreateTime);


            // This is a left join from each quota to HotelDetail on RoomId. A quota with no
            // matching detail still appears, and one with several details appears once per detail.
            var query2 = query.

                          GroupJoin(_session.GetAll<HotelDetail>(),
                             a => a.RoomId,
                             b => b.RoomId,
                              (a, ab) => new
                              {
                                  a,
                                  ab

                              })
                         .SelectMany

                         (
                            h => h.ab.DefaultIfEmpty(),
                               (h, b) => new QuotaModel
                               {
                                   StartDate = h.a.StartDate,
                                   EndDate = h.a.EndDate,
                                   QuotaId = h.a.QuotaId,
                                   RoomName = b.RoomName,
                                   RoomId=h.a.RoomId
                               }


                         );


            // The query model is created only here, after the filter step, so that the paging
            // settings can be read even when the caller passed null.
            quotaQ = quotaQ ?? new QuotaQModel();
            return query2.ToPagedList(quotaQ.PagedSetting.PagedIndex, quotaQ.PagedSetting.PagedSize);
        }

        public Hashtable GetPagedQuota(QuotaQModel quotaQ = null)
        {
            string strQuota = "";
            StringBuilder str = new StringBuilder();

            // This builds a text predicate for System.Linq.Dynamic.Core, with the room id embedded
            // in the string.
            str.Append(string.Format("RoomId ==  Convert.ToInt32(\"{0}\")", quotaQ.RoomId));
            var query = _session.GetAll<Quota>().Where(str.ToString()).Select(a => a.Quota1);

            // The Quota1 text of every row for the room is joined with '|' into one string. This
            // lets entries from several rows be split in a single pass.
            IList<string> query2 = query.ToList();
            for (int i = 0; i < query2.Count(); i++)
            {
                if (i != query2.Count() - 1)
                {
                    strQuota = strQuota + query2[i].ToString() + "|";
                }
                else
                {
                    strQuota = strQuota + query2[i].ToString();
                }
            }

            DateTime dtStart = global::System.DateTime.Now;
            DateTime dtEnd = global::System.DateTime.Now;
            List<QuotaQModel> listQuota = new List<QuotaQModel>();
            List<string> listDate = new List<string>();
            if (strQuota != "")
            {

                foreach (string tempQuota in strQuota.Split('|'))
                {
                    QuotaQModel QuotaMode = new QuotaQModel();
                    // Each entry is split on '&' into the date and the four comma-separated
                    // numbers, which are read by position: base, float, third and fourth.
                    QuotaMode.Date = Convert.ToDateTime(tempQuota.Split('&')[0]);
                    QuotaMode.Week = Convertor.ToWeekData(Convert.ToDateTime(tempQuota.Split('&')[0]));
                    QuotaMode.Quota1 = Convertor.ToInt(tempQuota.Split('&')[1].Split(',')[0]);
                    QuotaMode.QuotaFloat = Convertor.ToInt(tempQuota.Split('&')[1].Split(',')[1]);
                    QuotaMode.UsableQuota = Convertor.ToInt(tempQuota.Split('&')[1].Split(',')[2]);
                    QuotaMode.UseQuota = Convertor.ToInt(tempQuota.Split('&')[1].Split(',')[3]);

                    listQuota.Add(QuotaMode);

                }
                // The start is moved back to the first day of the earliest month, so the loop
                // below counts whole months. An earliest entry in one month and a latest entry two
                // months later give three "yyyy-MM" keys.
                dtStart = listQuota.Min(q => q.Date);
                dtStart = new DateTime(dtStart.Year, dtStart.Month, 1);
                dtEnd = listQuota.Max(q => q.Date);
                //算出中间的月数，并把年月添加到ArrayList里面
                for (int i = 0; dtEnd >= dtStart; )
                {
                    i++;
                    listDate.Add(dtStart.ToString("yyyy-MM"));
                    dtStart = dtStart.AddMonths(1);
                }
            }

            // When the room has no quota text, both lists come back empty.
            return new Hashtable { 
                { "Quota", listQuota },
                { "date", listDate }
            };
        }

        public Hashtable GetPagedQuotaMonth(int RoomId, string date)
        {
            QuotaQModel Quota = new QuotaQModel();
            Quota.RoomId = RoomId;
            // This reuses GetPagedQuota for the room, then keeps only the entries whose date
            // formatted as "yyyy-MM" equals the date argument. The argument must therefore be in
            // that form.
            List<QuotaQModel> listQuota = (List<QuotaQModel>)GetPagedQuota(Quota)["Quota"];

            var query2 = listQuota.ToArray().Where(delegate(QuotaQModel temp)
            {
                return temp.Date.ToString("yyyy-MM") == date;
            });

            return new Hashtable { 
                { "Quota", query2.ToList() }
            };
        }
        #endregion

        /// <summary>
        /// 修改配额
        /// </summary>
        /// <returns></returns>
        public string ModifyHotelQuota(QuotaQModel QModel)
        {
            // The old entry text is used to find the row: SingleOrDefault expects exactly one
            // quota of the room to contain it.
            var query = _session.GetAll().Where(a => a.RoomId == QModel.RoomId && a.Quota1.Contains(QModel.oldQuota)).Select(a => new QuotaModel
            {
                QuotaId = a.QuotaId,
                Quota1 = a.Quota1
            }).SingleOrDefault();

            // The fourth field is recomputed as base plus float minus the third. For example, 10,
            // 2 and 3 give "…&10,2,3,9".
            string quotaText = Convertor.ToDateFormat(QModel.Date) + "&" + QModel.Quota1 + "," + QModel.QuotaFloat + "," + QModel.UsableQuota + "," + Convert.ToInt32(QModel.Quota1 + QModel.QuotaFloat - QModel.UsableQuota);
            // Replace swaps every occurrence of the old entry text in the row's string, not only
            // the first one. The new entry text is what the method returns.
            string strquota = query.Quota1.Replace(QModel.oldQuota, quotaText);

            Quota Model = _session.GetById(query.QuotaId);
            Model.Quota1 = strquota;

            _session.SubmitChanges();
            return quotaText;

        }

        /// <summary>
        /// 整月修改配额
        /// </summary>
        /// <param name="QuotaModel"></param>
        /// <returns></returns>
        [Transaction]
        public int ModifyHotelQuotaPart(QuotaModel QuotaModel)
        {
            // The whole range is rebuilt from the model. Every day's third field is reset to 0 and
            // the fourth to base plus float, so any per-day edits already stored are overwritten.
            Quota newQuota = _session.GetById(QuotaModel.QuotaId);
            newQuota.ModifiedBy = GlobalContext.Current.UserInfo.LoginId;
            newQuota.ModifiedTime = DBTools.GetSysDate();
            newQuota.StartDate = QuotaModel.StartDate;
            newQuota.EndDate = QuotaModel.EndDate;
            DateTime endDate = Convert.ToDateTime(QuotaModel.EndDate);
            DateTime startDate = Convert.ToDateTime(QuotaModel.StartDate);

            string quotaText = "";
            for (int i = 0; i <= (endDate - startDate).Days; i++)
            {
                if ((endDate - startDate).Days == i)
                {
                    quotaText = quotaText + Convertor.ToDateFormat(startDate.AddDays(i)) + "&" + QuotaModel.Quota1.ToString() + "," + QuotaModel.QuotaFloat.ToString() + ",0," + (Convert.ToInt32(QuotaModel.Quota1) + Convert.ToInt32(QuotaModel.QuotaFloat)).ToString();
                }
                else
                {
                    quotaText = quotaText + Convertor.ToDateFormat(startDate.AddDays(i)) + "&" + QuotaModel.Quota1.ToString() + "," + QuotaModel.QuotaFloat.ToString() + ",0," + (Convert.ToInt32(QuotaModel.Quota1) + Convert.ToInt32(QuotaModel.QuotaFloat)).ToString() + "|";
                }
            }

            newQuota.Quota1 = quotaText;
            _session.SubmitChanges();

            return newQuota.QuotaId;
        }


        public void ModifyHotelQuotaPart2(QuotaModel QuotaModel)
        {

            Quota newQuota = _session.GetById(QuotaModel.QuotaId);
            var query = _session.GetAll().Where(a => a.QuotaId == QuotaModel.QuotaId).Select(a => new QuotaModel
            {
                
                Quota1 = a.Quota1
            }).SingleOrDefault();
            string c = "";
            int count = 1;
            // For each entry, b.Split(',')[0] keeps the "date&base" part unchanged. The float is
            // replaced by the model's value and the third field is kept.
            foreach (string b in query.Quota1.Split('|'))
            {
                // The entry counter drops the '|' after the last entry, so the rebuilt text has
                // the same shape as the stored text.
                if (query.Quota1.Split('|').Count() == count)
                {
                    // The fourth field becomes base plus new float minus third. For example, the
                    // entry "…&10,2,3,9" with a new float of 5 becomes "…&10,5,3,12".
                    c = c + b.Split(',')[0] + "," + QuotaModel.QuotaFloat + "," + (Convertor.ToInt(b.Split('&')[1].Split(',')[2])) + "," + Convert.ToInt32((Convertor.ToInt(b.Split('&')[1].Split(',')[0]) +
                       Convert.ToInt32(QuotaModel.QuotaFloat) - Convertor.ToInt(b.Split('&')[1].Split(',')[2]))); ;
                }
                else
                {
                    c = c + b.Split(',')[0] + "," + QuotaModel.QuotaFloat + "," + (Convertor.ToInt(b.Split('&')[1].Split(',')[2])) + "," + Convert.ToInt32((Convertor.ToInt(b.Split('&')[1].Split(',')[0]) +
                       Convert.ToInt32(QuotaModel.QuotaFloat) - Convertor.ToInt(b.Split('&')[1].Split(',')[2]))) + "|"; ;
                }

                
                count = count + 1;

            }
            newQuota.Quota1 = c;
            _session.SubmitChanges();
            
        }


        /// <summary>
        /// 取消订单 改变配额方法
        /// </summary>
        /// <param name="QuotaModel"></param>
        public void CancelOrderUpdateQuota(QuotaQModel QuotaModel)
        {
            //将订单的时间段添加到时间数组里
            int dtime = (QuotaModel.EndDate.Date - QuotaModel.StartDate.Date).Days;
            // The array holds one date per day of the order, both ends included.
            DateTime[] dtarray = new DateTime[dtime + 1];
            dtarray[0] = QuotaModel.StartDate;

            for (int i = 1; i < dtarray.Length; i++)
            {
                dtarray[i] = QuotaModel.StartDate.AddDays(i);
            }

            //对配额表中的时间段进行处理
            var query = _session.GetAll().Where(a => a.RoomId == QuotaModel.RoomId).Select(a =>a);

            foreach (var temp in query)
            {
                string[] stemp = temp.Quota1.Split('|');
                foreach (var tt in dtarray)
                {
                    for (int j = 0; j < stemp.Length; j++)
                    {
                        // An entry matches when its text contains the day formatted as
                        // "yyyy-MM-dd". Every quota row of the room is searched, so a day that
                        // appears in several rows is changed in each of them.
                        if (stemp[j].IndexOf(tt.ToString("yyyy-MM-dd")) > -1)
                        {
                            string[] aa = stemp[j].Split(',');
                            // Splitting the whole entry on ',' leaves "date&base" in aa[0]. The
                            // third field is lowered by MoveCount and the fourth raised by the
                            // same amount, so base plus float stays equal to the third plus the
                            // fourth.
                            aa[2] = (Convert.ToUInt32(aa[2]) - QuotaModel.MoveCount).ToString();
                            aa[3] = (Convert.ToUInt32(aa[3]) + QuotaModel.MoveCount).ToString();
                            string bb = aa[0] + "," + aa[1] + "," + aa[2] + "," + aa[3];
                            // Replace changes every copy of the old entry text in this row, and
                            // the changed rows are saved together by the SubmitChanges below.
                            temp.Quota1 = temp.Quota1.Replace(stemp[j], bb);
                        }
                    }
                }
            }

            _session.SubmitChanges();
        }

        

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="quotaModel">The quota model.</param>
        /// <returns></returns>
        [Transaction]
        public bool UpdateQuota(QuotaModel quotaModel)
        {
            // The caller's Quota1 text replaces the stored text as it is, with no check of its
            // format.
            var entity = _session.GetById(quotaModel.QuotaId);
            entity.Quota1 = quotaModel.Quota1;
            try
            {
                // Only a failure during SubmitChanges turns into false; an exception from the
                // lookup above is not caught.
                _session.SubmitChanges();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}

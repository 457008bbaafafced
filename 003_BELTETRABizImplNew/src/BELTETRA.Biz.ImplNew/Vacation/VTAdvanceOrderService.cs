/*
 * Keeps a short rolling log of recent bookings per product code and builds relative-time texts for
 * display. AddAdvanceOrdder masks the member name, stores the booking, then purges records older
 * than seven days for every product. The read methods return the newest booking's age, a 24-hour
 * count, or the ten latest records with an age label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    public class VTAdvanceOrderService:BaseService<VT_Advance_Order>
    { 
        /// <summary>
        /// 根据产品Codej获取最新预订时间(小于60秒的,返回秒；小于60分钟的,返回分钟；小于24小时的,返回小时； 否则返回昨天)
        /// </summary>
        /// <param name="productCode">产品Code</param>
        /// <returns>距最新预订的时间描述</returns>
        public string GetProductNewOrderDate(string productCode)
        {
            // The initial value is never returned; it is replaced only when a record exists.
            DateTime orderDate = DateTime.Now;
            var products = this._session.GetAll().Where(a => a.ProductCode == productCode).OrderByDescending(a => a.CreateDate).FirstOrDefault();
            if (products != null)
            {
                orderDate = products.CreateDate;
                // Checks run from the smallest window up and use TimeSpan components, not totals.
                // For example, a booking 90 seconds old fails the one-minute test, passes the
                // one-hour test, and Minutes is 1, so "1分" is returned.
                if (orderDate.AddMinutes(1) >= DateTime.Now)
                {
                    return DateTime.Now.Subtract(orderDate).Seconds.ToString()+"秒"; 
                }
                if (orderDate.AddHours(1) >= DateTime.Now)
                {
                    return DateTime.Now.Subtract(orderDate).Minutes.ToString()+"分";
                }
                if (orderDate.AddDays(1) >= DateTime.Now)
                {
                    return DateTime.Now.Subtract(orderDate).Hours.ToString()+"小时";
                }
            }
            // Reached both when the product has no bookings and when the newest booking is more
            // than a day old.
            return "昨天";
        }

        /// <summary>
        /// 根据产品Codej获取最近24小时内的预订数量
        /// </summary>
        /// <param name="productCode">产品Code</param>
        /// <returns>预订数量</returns>
        public int GetProductNewOrdersNum(string productCode)
        {
            // Counts bookings for the product whose creation time plus one day is still at or
            // after the current time, i.e. made within the last 24 hours.
            var orderDate = this._session.GetAll().Where(a => a.ProductCode == productCode && a.CreateDate.AddDays(1) >= DateTime.Now);
            return orderDate.Count();
        }

        /// <summary>
        /// 根据产品Codej写入
        /// </summary>
        /// <param name="productCode">产品Code</param>
        /// <param name="productName">产品名称</param>
        public void AddAdvanceOrdder(string productCode, string productName, long memberId, string memberName, string loginName, string sex, string orderNo,DateTime outDate)
        {
            string tempLoginName = loginName;
            string tempMemberName = memberName;
            string privacyName = string.Empty;
            // Name masking: a 2- or 3-character name keeps its first character, so "ABC" becomes
            // "A**"; a 4-character name keeps two, so "ABCD" becomes "AB**"; any other length is
            // stored unchanged.
            if (null!= tempMemberName && tempMemberName != "")
            {
                if (tempMemberName.Length == 2 || tempMemberName.Length == 3)
                {
                    privacyName = tempMemberName.Substring(0, 1) + "**";
                }
                else if(tempMemberName.Length == 4)
                {
                    privacyName = tempMemberName.Substring(0, 2) + "**";
                }
                else
                {
                    privacyName = tempMemberName;
                }
            }
            else
            {
                // When the member name is null or empty, the login name is used and must be
                // non-null; an 11-character login keeps its first seven characters, so
                // "12345678901" becomes "1234567*".
                if (tempLoginName.Length == 11)
                {
                    privacyName = tempLoginName.Substring(0, 7) + "*";
                }
                else
                {
                    privacyName = tempLoginName;
                }
            }

            Persistence.VT_Advance_Order model = new Persistence.VT_Advance_Order();
            model.MemberId = memberId;
            model.MemberName = privacyName;
            model.ProductCode = productCode;
            model.ProductName = productName;
            model.CreateDate = DateTime.Now;
            model.Sex = sex;
            model.OrderNo = orderNo;
            model.OutDate = outDate;
            // The new booking is committed before the purge, so it is saved even if the later
            // delete step throws.
            this._session.Add(model);
            this._session.SubmitChanges();

            //7天之前的内容就删掉.
            var deleteProductLst = this._session.GetAll().Where(a => a.CreateDate.AddDays(7) <= DateTime.Now);
            this._session.DeleteBatch(deleteProductLst); //批量删除预订记录.
            // The purge is not limited to productCode; it removes every record older than seven
            // days across all products.
            this._session.SubmitChanges();
        }

        public IList<VTAdvanceOrderModel> SearchAdvanceOrders(string productCode)
        {
            IList<VTAdvanceOrderModel> result = null;

            var products = from temp in this._session.GetAll()
                           where temp.ProductCode.Equals(productCode.ToTrim())
                           orderby temp.CreateDate descending
                           select temp;

            // Takes the ten newest bookings for the product, each labelled with its age through
            // GetDateDiffStr.
            result = products.Select(temp => new VTAdvanceOrderModel
            {
                Id = temp.Id,
                ProductCode = temp.ProductCode,
                ProductName = temp.ProductName,
                MemberId = temp.MemberId,
                MemberName = temp.MemberName,
                CreateDate = temp.CreateDate,
                Sex = temp.Sex,
                OrderNo = temp.OrderNo,
                OutDate = temp.OutDate,
                TempStr = this.GetDateDiffStr(temp.CreateDate)
            }).Take(10).ToList();

            return result;
        }

        /// <summary>
        /// Builds an age label against the session's system date rather than DateTime.Now. Duration
        /// makes the gap absolute, so a creation date later than the system date still yields a
        /// positive label.
        /// </summary>
        private String GetDateDiffStr(DateTime compareDate)
        {
         string result=null; 
var start = new TimeSpan(this._session.GetSysDate().Ticks);
var end = new TimeSpan(compareDate.Ticks);
TimeSpan diff = start.Subtract(end).Duration();
// The largest non-zero unit wins and only its component is shown. For example, 2 days 5 hours
// gives "2天", 3 hours 20 minutes gives "3小时", and 45 seconds gives "45秒".
if (diff.Days >= 1)
{  
    //天
result=diff.Days.ToString()+"天"; 
}
else if(diff.Hours>=1 && diff.Hours<24)
{
 //小时
result=diff.Hours.ToString()+"小时"; 
}
else if(diff.Minutes>=1 && diff.Minutes<60)
{
 //分钟
result=diff.Minutes.ToString()+"分钟"; 
}
else
{
    //秒
result=diff.Seconds.ToString()+"秒"; 
}

return result;
        }
    }
}

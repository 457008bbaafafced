/*
 * Logs a download of an order file by adding a record with the file code and a timestamp, then
 * submitting at once.
 */
namespace BELTETRA.Biz.Vacation.OrderManager {
    using global::System;
    using BELTETRA.Biz;
    using BELTETRA.Model.Common;
    using BELTETRA.Persistence;
    using BELTETRA.Core;

    public class VtOrdersFileRecordService : BaseService<VT_Orders_File_Record> {

        public void InsertFileRecord(string filecode)
        {
            var model = new VT_Orders_File_Record();
            model.FileCode = filecode;
            // DateTime.Now is the local machine time, not the database time that other services
            // take from DBTools.GetSysDate.
            model.DownLoadDate = DateTime.Now;
            this._session.Add(model.ToMap<VT_Orders_File_Record, VT_Orders_File_Record>(new VT_Orders_File_Record()));
            this._session.SubmitChanges();
        }
    }
}

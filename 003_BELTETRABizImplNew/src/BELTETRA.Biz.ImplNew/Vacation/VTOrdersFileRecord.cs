/*
 * Records an operation on an order attachment by copying the given model into a new record entity
 * and saving it at once.
 */
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using BELTETRA.Core;


namespace BELTETRA.Biz.Vacation
{
  public   class VTOrdersFileRecord:BaseService<VT_Orders_File_Record>
    {
      /// <summary>
      /// 添加订单附件操作记录
      /// </summary>
      public void AddVtOrderFileRecord(VtOrdersFileRecordModel recodeModel)
      {
          VT_Orders_File_Record data = new VT_Orders_File_Record();
          // Copies the model's values onto the new entity before it is added.
          recodeModel.ToMap<VtOrdersFileRecordModel, VT_Orders_File_Record>(data);
          _session.Add(data);
          _session.SubmitChanges();
      }
    }
}

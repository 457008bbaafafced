/*
 * Manages supplier records: creating them with a generated unique code, updating their details and
 * availability, and looking them up by code or by name. Every method works through the session
 * inherited from BaseService. Write methods change an entity and then call SubmitChanges to
 * persist it. The name searches return only the first page of at most ten matches.
 */
using BELTETRA.NewModels.Model.Vacation;
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Persistence;
using BELTETRA.Core;
using System.Linq.Expressions;
using BELTETRA.Core.Tools;

namespace BELTETRA.Biz.Vacation
{
  public   class CrmSupplierService:BaseService<Crm_Supplier>
    {

      #region 获取供应商编码

      /// <summary>
      /// Draws codes from ValidateCode until one is not used by any stored supplier, so a new
      /// supplier never reuses an existing code; each retry costs one more existence query.
      /// </summary>
      private string GetCode()
      {
          var code = ValidateCode.CreateCodeStringSix();
          while (_session.IsExists(a => a.SupplierCode == code))
              code = ValidateCode.CreateCodeStringSix();
          return code;
      }
      #endregion

      #region 添加供应商
      /// <summary>
      /// 添加供应商
      /// </summary>
      public string AddSupplier(CrmSupplierModel model)
      {
          Crm_Supplier data = AutoMapper.ToMap<CrmSupplierModel, Crm_Supplier>(model, new Crm_Supplier());
          // The generated code replaces anything the mapping copied, and the creation time comes
          // from the session's system date rather than the local clock.
          data.SupplierCode =GetCode();
          data.CreateTime = _session.GetSysDate();          
          _session.Add(data);
          _session.SubmitChanges();
          // The generated code is returned so the caller can refer to the new supplier.
          return data.SupplierCode;
      }
      #endregion

      #region 修改供应商
      /// <summary>
      /// 修改供应商
      /// </summary>
      public void UpdateSupplier(CrmSupplierModel model)
      {
          // Expects an existing supplier with this code; the code is only the lookup key and is
          // never changed.
          var data = _session.GetAll().Where(a=>a.SupplierCode==model.SupplierCode).FirstOrDefault();
          data.Address = model.Address;
         // Charger name and supplier name are kept when the model leaves them empty, while the
         // other fields are copied as given, so an empty value there clears the stored one.
         if (!model.ChargerName.IsNullOrEmpty())
          data.ChargerName = model.ChargerName;
          data.Fax = model.Fax;
          data.Phone = model.Phone;
          data.MobilePhone=model.MobilePhone;
          data.SupplierEName=model.SupplierEName;
          if (!model.SupplierName.IsNullOrEmpty())
          data.SupplierName=model.SupplierName;
          data.SupplierType = model.SupplierType;

          _session.SubmitChanges();
      }

      #endregion
      
      #region 查询供应商列表
      /// <summary>
      /// 查询供应商列表
      /// </summary>
      public  PagedList<CrmSupplierModel> QuerySupplierList(string name)
      {
          // Fetches only the first page of ten matches and projects just the code and name.
          var data = _session.GetAll().Where(temp => temp.SupplierName.Contains(name)).Select(temp => new CrmSupplierModel 
          {
             SupplierCode=temp.SupplierCode,
             SupplierName=temp.SupplierName
          }).ToPagedList(1,10);

          return data;
      }

      #endregion

      #region 查询供应商列表
      /// <summary>
      /// 查询供应商列表
      /// </summary>
      public PagedList<SysDictionary> QuerySupplierDiv(string name)
      {
          var con = _session.GetAll<Comm_Contract>();
          // Contracts with SettledType 4 are excluded before the join.
          con= con.Where(a => a.SettledType != 4);
          // Joins suppliers to contracts whose DistributorsCode equals the supplier code. A
          // supplier with no remaining contract is omitted, and one with several contracts appears
          // once per contract.
          var data = _session.GetAll().Join(con, temp => temp.SupplierCode, a => a.DistributorsCode, (temp, contract) => new
          {
             temp,
             contract
          }).Where(a=>a.temp.SupplierName.Contains(name)).Select(temp => new SysDictionary
                          {
                              Value=temp.temp.SupplierName,
                              Key=temp.temp.SupplierCode
                          }).ToPagedList(1,10);

          return data;
      }

      #endregion

      #region 修改状态
      /// <summary>
      /// 修改供应商状态
      /// </summary>
      /// <param name="code">供应商编码</param>
      /// <param name="avlid">状态</param>
      public void UpdareAvlid(string code, int avlid)
      {
          // Uses the same lookup as the update; avlid is stored unchanged in IsAvlid.
          var data = _session.GetAll().Where(a => a.SupplierCode == code).FirstOrDefault();
          data.IsAvlid = avlid;
          _session.SubmitChanges();
      }

      #endregion


      #region 查询供应商实体
      /// <summary>
      /// 查询供应商实体。
      /// </summary>
      /// <param name="code">检查code。</param>
      /// <returns>供应商实体。</returns>
      public CrmSupplierModel GetModelByCode(string code)
      {
          return this._session.GetAll()
              .Where(a => a.SupplierCode == code)
              .FirstOrDefault()
              .ToMap<Crm_Supplier, CrmSupplierModel>(new CrmSupplierModel());
      }
      #endregion


      #region 供应商名称是否存在
      /// <summary>
      /// 供应商名称是否存在
      /// </summary>
      public bool IsSupplierNameExists(string value)
      {
          // Checks for an exact match on the full name, unlike the Contains searches.
          return _session.IsExists(a=>a.SupplierName==value);
      }

      #endregion


      #region 查询供应商名称列表
      /// <summary>
      /// 查询供应商列表
      /// </summary>
      public IList<SysDictionary> QuerySupplierName(string value)
      {
          // Uses the same filter and first page as QuerySupplierList, but returns key/value pairs
          // with the code as Key and the name as Value.
          var data = _session.GetAll().Where(temp => temp.SupplierName.Contains(value)).Select(temp => new SysDictionary
          { 
             Key=temp.SupplierCode,
             Value=temp.SupplierName
          }).ToPagedList(1, 10);

          return data;
      }

      #endregion
    }
}

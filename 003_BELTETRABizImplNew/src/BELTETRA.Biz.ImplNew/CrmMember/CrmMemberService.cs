/*
 * Maintains CRM member records and their linked Employee rows through the shared _session
 * inherited from BaseService. Registration saves a new member and then opens a points account
 * holding a 1500-point sign-up bonus, plus a detail line recording that grant. Lookups either load
 * a member by key or join it with its Employee to build one combined model. Updates copy changed
 * or non-empty fields from the model and then call SubmitChanges. Audit and stop-card calls change
 * a single status field, found by member code or by employee id.
 */
using System;
using System.Linq;
using BELTETRA.Persistence;
using BELTETRA.Core;
namespace BELTETRA.Biz.CrmMember
{
    public class CrmMemberService : BaseService<Crm_Member>
    {
        /// <summary>
        /// AddCrmMember
        /// </summary> 
        public void AddCrmMember(NewModels.Model.CrmMember.CrmMemberModel model)
        {
            // The model is mapped onto a new entity first, and the lines below then set the key
            // fields explicitly, so those values are the ones saved.
            Crm_Member entity = model.ToMap<NewModels.Model.CrmMember.CrmMemberModel, Crm_Member>(new Crm_Member());
        
            entity.EmployeeId = model.EmployeeId;
            //会员编码
            entity.MemCode = DBTools.GetSeqNo("81");
            //登陆名
            entity.LoginCode = model.LoginCode;
            //密码
            entity.Password = Tools.Crypto.EnCodeString(model.Password);
            //级别编码
            entity.LevelCode = model.LevelCode;
            //1为可用
            entity.IsValid = model.IsValid;
            //审核状态
            //0为待审核
            entity.State = model.State;
            //会员来源
            entity.MemSource = model.MemSource;
            //生日
            entity.Birthday = model.Birthday;
            _session.Add(entity);

            // The member is submitted before any points work starts, so the member row is already
            // saved if a later step throws.
            _session.SubmitChanges();

            #region 赠送积分
            NewModels.Model.CrmMember.CrmMemberIntegralModel miModel = new NewModels.Model.CrmMember.CrmMemberIntegralModel();
            miModel.MemIntegralCode = DBTools.GetSeqNo("82");
            //会员编码
            miModel.MemCode = entity.MemCode;
            // The 1500 sign-up bonus is credited to both the total and the remaining balance, so a
            // new account starts with everything available.
            miModel.TotalIntegral += 1500;
            miModel.ResidueIntegral += 1500;   
            //获取最近获得积分的时间
            miModel.RecentlyEarnedDate = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd"));
            //最近消费的积分
            miModel.RecentConsumptionIntegral = 1500;
            miModel.IsValid = 1;
            //有效开始日期
            miModel.ValidStartDate = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd"));
            CrmMemberIntegralService misv = new CrmMemberIntegralService();
            // The account must be created before the detail line, because the detail reuses
            // miModel.MemIntegralCode to point at it.
            misv.AddCrmMemberIntegral(miModel);

            NewModels.Model.CrmMember.CrmMemberIntegralDetailModel midModel = new NewModels.Model.CrmMember.CrmMemberIntegralDetailModel();
            midModel.IntegralDetailCode = DBTools.GetSeqNo("83");
            midModel.MemIntegralCode = miModel.MemIntegralCode;
            // Type 1 marks this detail line as a grant of points; its count matches the 1500 bonus
            // above.
            midModel.IntegralType = 1;
            midModel.IntegralCount = 1500;
            midModel.CreateDate = DateTime.Now;
            midModel.IntegralRule = "首次注册送积分";
            CrmMemberIntegralDetailService midsv = new CrmMemberIntegralDetailService();
            midsv.AddCrmMemberIntegralDetail(midModel);
            #endregion
        }
        /// <summary>
        /// 通过ID查找
        /// </summary>
        public NewModels.Model.CrmMember.CrmMemberModel GetCrmMemberById(object id)
        {

            var entity = _session.GetById(id);
            // The loaded entity is copied into a fresh model, so callers never hold the tracked
            // entity.
            NewModels.Model.CrmMember.CrmMemberModel model = entity.ToMap<Crm_Member, NewModels.Model.CrmMember.CrmMemberModel>(new NewModels.Model.CrmMember.CrmMemberModel());
            return model;
        }
        /// <summary>
        /// 通过会员编码查会员
        /// </summary>
        public NewModels.Model.CrmMember.CrmMemberModel GetCrmMemberByMemberCode(String memberCode)
        {
            var v = _session.GetAll<Persistence.Employee>();
            var v1 = _session.GetAll();
            // This is an inner join on EmployeeId, so a member with no matching Employee row is
            // not found. Member fields come from Crm_Member, while name, contact and address
            // fields come from Employee.
            var crm = from a in v1
                      join b in v
                      on a.EmployeeId equals b.EmployeeId
                          where a.MemCode == memberCode
                      select new BELTETRA.NewModels.Model.CrmMember.CrmMemberModel{
                          EmployeeId = a.EmployeeId,
                          LoginCode = a.LoginCode,
                          State = a.State,
                          IsValid = a.IsValid,
                          LevelCode = a.LevelCode,
                          MemSource = a.MemSource,
                          MemCode = a.MemCode,
                          Birthday = a.Birthday,
                          CrmMemberName = b.Name,
                          Address = b.Address,
                          Age = b.Age,
                          Sex = b.Sex,
                          Fax = b.Fax,
                          Email = b.E_mail,
                          Phone = b.Phone,
                          Remark=b.Remark
                      };
            // Returns null when no member has this code.
            return crm.FirstOrDefault();
        }
        /// <summary>
        /// 修改会员
        /// </summary>
        /// <param name="id"></param>
        /// <param name="model"></param>
        public void UpdateCrmMember(object id, NewModels.Model.CrmMember.CrmMemberModel model)
        {
            Crm_Member entity = _session.GetById(id);
            // Each field is written only when it differs from the stored value. Birthday is not
            // copied here; the UpdateEmployee overloads handle it.
            if (entity.Id != model.Id)
            {
                entity.Id = model.Id;
            }
            //会员编码
            if (entity.MemCode != model.MemCode)
            {
                entity.MemCode = model.MemCode;
            }
            if (entity.EmployeeId != model.EmployeeId)
            {
                entity.EmployeeId = model.EmployeeId;
            }
            //家庭地址
            if (entity.HomeAddress != model.HomeAddress)
            {
                entity.HomeAddress = model.HomeAddress;
            }
            //邮编
            if (entity.HomePostCode != model.HomePostCode)
            {
                entity.HomePostCode = model.HomePostCode;
            }
            //传真
            if (entity.FaxNum != model.FaxNum)
            {
                entity.FaxNum = model.FaxNum;
            }
            //登陆名
            if (entity.LoginCode != model.LoginCode)
            {
                entity.LoginCode = model.LoginCode;
            }
            //密码
            if (entity.Password != model.Password && !System.StringExtensions.IsNullOrEmpty(model.Password))
            {
                string encodedPassword = Tools.Crypto.EnCodeString(model.Password);
                if (entity.Password != encodedPassword)
                {
                    entity.Password = encodedPassword;
                }
            }
            //级别编码
            if (entity.LevelCode != model.LevelCode)
            {
                entity.LevelCode = model.LevelCode;
            }
            if (entity.IsValid != model.IsValid)
            {
                entity.IsValid = model.IsValid;
            }
            //审核状态
            if (entity.State != model.State)
            {
                entity.State = model.State;
            }
            //会员来源
            if (entity.MemSource != model.MemSource)
            {
                entity.MemSource = model.MemSource;
            }
            _session.SubmitChanges();
        }
        /// <summary>
        /// CRM中使用
        /// </summary>
        /// <param name="model"></param>
        public void UpdateEmployee(NewModels.Model.CrmMember.CrmMemberModel model)
        {
            //取得指定ID的对象
            Crm_Member emp = _session.Get(a => a.EmployeeId == model.EmployeeId);
            //登陆名
            if (!System.StringExtensions.IsNullOrEmpty(model.LoginCode))
            {
                emp.LoginCode = model.LoginCode;
            }
            //级别编码
            if (!System.StringExtensions.IsNullOrEmpty(model.LevelCode))
            {
                emp.LevelCode = model.LevelCode;
            }
          
            //生日
            if (!System.StringExtensions.IsNullOrEmpty(model.Birthday.ToString()))
            {
                emp.Birthday = model.Birthday;
            }
            _session.SubmitChanges();
        
        }
        /// <summary>
        /// 会员模块中使用
        /// </summary>
        /// <param name="model"></param>
        /// <param name="type"></param>
            public void UpdateEmployee(NewModels.Model.CrmMember.CrmMemberModel model,string type)
            {
            //取得指定ID的对象
            Employee emp = _session.Get<Employee>(a => a.EmployeeId == model.EmployeeId);
            //电子邮件
            if (!System.StringExtensions.IsNullOrEmpty(model.Email))
            {
            // Empty strings are treated as "leave unchanged" for every text field except Sex.
            emp.E_mail = model.Email;
            }
            //名字
            if (!System.StringExtensions.IsNullOrEmpty(model.CrmMemberName))
            {
            emp.Name = model.CrmMemberName;
            }
            //地址
            if (!System.StringExtensions.IsNullOrEmpty(model.Address))
            {
            emp.Address = model.Address;
            }
            //性别
           emp.Sex = model.Sex;
            //年龄
            if (model.Age != 0)
            {
            emp.Age = model.Age;
            }
            //手机
            if (!System.StringExtensions.IsNullOrEmpty(model.LoginCode))
            {

            // The login code is also stored as the employee's mobile number.
            emp.Mobile = model.LoginCode;
            }
            //电话
            if (!System.StringExtensions.IsNullOrEmpty(model.Phone))
            {
            emp.Phone = model.Phone;
            }
            //传真
            if (!System.StringExtensions.IsNullOrEmpty(model.Fax))
            {
            emp.Fax = model.Fax;
            }
            //备注
            if (!System.StringExtensions.IsNullOrEmpty(model.Remark))
            {
            emp.Remark = model.Remark;
            }
            // The Employee changes are submitted before the member row is read, so the two updates
            // are saved as separate submits.
            _session.SubmitChanges();
            Crm_Member crm = _session.Get(a => a.EmployeeId == model.EmployeeId);
            //登陆名
            if(!System.StringExtensions.IsNullOrEmpty(model.LoginCode)){
                crm.LoginCode = model.LoginCode;
            }
            //级别编码
            if (!System.StringExtensions.IsNullOrEmpty(model.LevelCode))
            {
                crm.LevelCode = model.LevelCode;
            }
            //生日
            if (!System.StringExtensions.IsNullOrEmpty(model.Birthday.ToString()))
            {
                crm.Birthday = model.Birthday;
            }
            _session.SubmitChanges();
     }
        /// <summary>
        /// deleteById
        /// </summary>
        public  void DeleteCrmMemberById(object id) 
        {
            
              // Removes only the member row. The Employee row and any points records created at
              // registration are not touched.
              _session.Delete(id);
        }
      
        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="memberCode"></param>
        /// <param name="isAudit"></param>
        public void AuditCrmMemberById(string memberCode, int isAudit)
        {
            Crm_Member crm = _session.Get(a => a.MemCode == memberCode);
            // isAudit is written into State as given; registration treats 0 as pending review.
            crm.State = isAudit;
            _session.SubmitChanges();
        }
      

        /// <summary>
        /// 停止卡
        /// </summary>
        /// <param name="memberCode"></param>
        /// <param name="isValid"></param>
        public void StopCrmMemberById(string memberCode, int isValid)
        {
            Crm_Member crm = _session.Get(a => a.MemCode == memberCode);
            // isValid is written as given; registration treats 1 as usable.
            crm.IsValid = isValid;
           
            _session.SubmitChanges();
        }
        /// <summary>
        /// 停止卡
        /// </summary>
        /// <param name="id"></param>
        /// <param name="isValid"></param>
        public void StopCrmMemberById(Guid id, int isValid)
        {          
            // Despite the parameter name, this overload finds the member by EmployeeId rather than
            // by the member's own key.
            Crm_Member crm = _session.Get(a => a.EmployeeId == id);
            crm.IsValid = isValid;
            _session.SubmitChanges();
        }

    }
}

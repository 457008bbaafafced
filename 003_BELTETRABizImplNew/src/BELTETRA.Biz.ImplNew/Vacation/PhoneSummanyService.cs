/*
 * Records phone call summaries (Crm_PhoneSummany rows) and serves them back as filtered, paged
 * lists. Adding a summary reads the newest row of the recordings table through _sessionRenmelor,
 * narrowed to the caller number when one is given. If a row is found, its file name, called
 * number, caller and times go into the new summary; otherwise the submitted values and the
 * database's current time are used. Every new summary gets a six-digit code from GetCode that no
 * stored summary already has. GetQueryPhoneSummanys is the shared filter that GetPagePhoneSummany
 * and GetPhoneSummanyList build on, and the list methods fill display names from an XML dictionary
 * file whose path the caller passes in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Persistence;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core.Web;
using BELTETRA.NewModels.QModel;
using System.Linq.Expressions;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Core.Aop.Log;
using BELTETRA.Core.Aop.Database;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// _session reads and writes Crm_PhoneSummany rows in every method here, while _sessionRenmelor
    /// is read only in AddPhoneSummany to find the matching recording.
    /// </summary>
    public class PhoneSummanyService : BaseService<Crm_PhoneSummany>
    {
        /// <summary>
        /// 生成六位数验证码，判断是否存在
        /// </summary>
        /// <returns></returns>
        private string GetCode()
        {
            string code = ValidateCode.CreateCodeStringSix();//生成验证码，并判断是否存在6位数验证码
            // Keeps drawing new codes until IsExists finds no summary holding that code, so each
            // pass costs one more database check and the number of passes grows as more codes are
            // taken.
            while (_session.IsExists(a => a.SummanyCode == code))
            {
                code = ValidateCode.CreateCodeStringSix();//重新生成验证码，并判断是否存在6位数验证码
            }
            return code;
        }
        /// <summary>
        /// 添加通话小节
        /// </summary>
        /// <param name="model"></param>
        [Tansaction]
        [CatchException(ErrorMsg = "添加通话小节出现异常")]   
        [AddSysLog(LogContent = "坐席[{model.StaffName}]添加通话小节[{model.SummanyCode}],被叫:[{model.CustomerName}]，通话时长[{model.CalledNumber}]", Title = "添加通话小节")]
        public void AddPhoneSummany(CrmPhoneSummanyModel model)
        {
   
            // Nothing is fetched yet; the caller filter and the ordering below are added before a
            // single first row is taken.
            var lsit = _sessionRenmelor.GetAll<RECORD_T_RECORDINGS>();//获取录音表中的数据
            //如果电话有为0，在前面添加分机号
            if (model.LongDistance == "0")
            {
                // The "0" is prefixed only so the number can match the caller as stored in the
                // recordings table, e.g. LordsCall "12345" with LongDistance "0" becomes "012345";
                // a null LordsCall becomes just "0" here.
                model.LordsCall = "0" + model.LordsCall;
            }
            //如果是呼出的话
            if (!model.LordsCall.IsNullOrEmpty())
            {
               // When no caller number is given, no filter applies and the newest recording of any
               // caller is used.
               lsit=lsit.Where(a => a.caller==model.LordsCall);//查询得到电话号
            }
            ///查询最新的那几个数据
            var topList = lsit.OrderByDescending(a => a.internalid).Select(
                   a => new RecordtrecordingsModel
               {
                   Internalid = a.internalid,
                   Called= a.called,
                   Calltype= a.calltype,
                   Caller= a.caller,
                   Starttime= a.starttime,
                   Endtime=a.endtime,
                   Filename=a.filename,
                   Connecttime=a.connecttime,
               }).FirstOrDefault();//第一条数据
            // A matching recording means the call details come from the recording rather than from
            // the submitted model.
            if (topList != null)
            {
                var addModel = new Crm_PhoneSummany
                {
                    StaffCode =model.StaffCode,
                    StaffName=model.StaffName,
                    BusinessType=model.BusinessType,
                    CustomerName=model.CustomerName,
                    CustomerNum=model.CustomerNum??"",
                    ProductTtype=model.ProductTtype,
                    RecordingPath=topList.Filename,//录音地址
                    Request=model.Request,
                    CalledNumber=topList.Called,
                    InternationLine = model.InternationLine,
                    InlandLine = model.InlandLine,
                    FreeWalker =model.FreeWalker,
                    InforSource =model.InforSource
                };
                // Drops the first character of the recording's caller when LongDistance is "0", so
                // the stored number has no leading zero, the same form the else branch stores.
                addModel.LordsCall = model.LongDistance == "0" ? topList.Caller.Substring(1) : topList.Caller;//如果长途的话去掉0
                if (topList.Starttime != null)
                {
                    // StartTime is assigned only when the recording has a start time.
                    addModel.StartTime = (DateTime)topList.Starttime;//起始时间
                }
                addModel.SummanyCode = GetCode();
                // If either time is missing, the nullable difference is null and ToString gives an
                // empty string; a start of 10:00:00 and an end of 10:03:25 give "00:03:25".
                addModel.TalkTime = (topList.Endtime - topList.Starttime).ToString();//通话时长
                addModel.Type = model.Type;
                _session.Add(addModel);
                // The row is written only on SubmitChanges, after the unique code and talk time
                // are already set.
                _session.SubmitChanges();
            }
            else
            {
                // With no matching recording, RecordingPath and TalkTime are empty, StartTime is
                // the database time and CalledNumber comes from the model; unlike the other
                // branch, CustomerNum is copied without a "" default.
                var addModel = new Crm_PhoneSummany
                {
                    StaffCode = model.StaffCode,
                    StaffName = model.StaffName,
                    BusinessType = model.BusinessType,
                    CustomerName = model.CustomerName,
                    CustomerNum = model.CustomerNum,
                    LordsCall = model.LordsCall,
                    ProductTtype = model.ProductTtype,
                    RecordingPath = "",//添加地址
                    Request = model.Request,
                    CalledNumber = model.CalledNumber,
                    StartTime = DBTools.GetSysDate(),
                    SummanyCode = GetCode(),
                    TalkTime = "",//通话时长
                    Type = model.Type,
                    InternationLine = model.InternationLine,
                    InlandLine = model.InlandLine,
                    FreeWalker = model.FreeWalker,
                    InforSource = model.InforSource
                };
                // Removes the "0" added earlier, so the submitted number is stored unchanged; a
                // LordsCall that was empty became "0" above and is stored as "" again here.
                if (model.LongDistance == "0")
                    addModel.LordsCall = model.LordsCall.Substring(1);
                else
                    addModel.LordsCall = model.LordsCall;
                _session.Add(addModel);
                _session.SubmitChanges();
            }  
        }

        /// <summary>
        /// 获取电话小节列表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        [CatchException(ErrorMsg = "获取通话小节列表出现异常")]
        public PagedList<CrmPhoneSummanyModel> GetPhoneSummanyLsit(CallCenterQModel model)
        {
            // Filters on an exact CustomerNum, a CustomerName substring and an exact Type, and
            // each one applies only when its value is non-empty.
            var List = _session.GetAll();//IQueryable<Crm_PhoneSummany> 
            //查询条件
            if (!string.IsNullOrEmpty(model.CrmPhoneSummany.CustomerNum))
                List = List.Where(a => a.CustomerNum.Equals(model.CrmPhoneSummany.CustomerNum));
            if (!string.IsNullOrEmpty(model.CrmPhoneSummany.CustomerName))
                List = List.Where(a => a.CustomerName.Contains(model.CrmPhoneSummany.CustomerName));
            if (!string.IsNullOrEmpty(model.CrmPhoneSummany.Type))
                List = List.Where(a => a.Type == model.CrmPhoneSummany.Type);
            // A non-empty PhoneSummanyPageid takes precedence over PagedSetting.PagedIndex, e.g.
            // "3" gives page 3; text that is not a number makes Convert.ToInt32 throw.
            int phonepageindex = 1;
            if (!string.IsNullOrEmpty(model.PhoneSummanyPageid))
            {
                phonepageindex = Convert.ToInt32(model.PhoneSummanyPageid);
            }
            else
            {
                phonepageindex = (int)model.PagedSetting.PagedIndex;
            }
            // Newest summaries first by SummanyId, and the page size always comes from
            // PagedSetting.PagedSize.
            var query = List.OrderByDescending(a => a.SummanyId).Select(
                a=>new CrmPhoneSummanyModel
                {
                    BusinessType = a.BusinessType,
        CustomerName = a.CustomerName,
        CustomerNum = a.CustomerNum,
        LordsCall = a.LordsCall,
        ProductTtype = a.ProductTtype,
        RecordingPath = a.RecordingPath,
        Request = a.Request,
        CalledNumber = a.CalledNumber,
        StaffCode = a.StaffCode,
        StaffName = a.StaffName,
        StartTime = a.StartTime,
        SummanyCode = a.SummanyCode,
        SummanyId = a.SummanyId,
        TalkTime = a.TalkTime,
        InternationLine = a.InternationLine,
        InlandLine = a.InlandLine,
        FreeWalker=a.FreeWalker,
        InforSource=a.InforSource,
        Type=a.Type
                }).ToPagedList((int)phonepageindex, (int)model.PagedSetting.PagedSize);
            return query;
        }

        /// <summary>
        /// 电话小节列表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        [CatchException(ErrorMsg = "获取通话小节列表出现异常")]
        public PagedList<CrmPhoneSummanyModel> GetPhoneSummanyLsit(CrmPhoneSummanyModel model, int pageIndex, int pageSize,string xmlPath)
        {
            // This overload takes the page directly, has no CustomerName filter, and stamps the
            // page number into each row's PhonePageId.
            var List = _session.GetAll();//IQueryable<Crm_PhoneSummany> 
            //查询条件
            if (!string.IsNullOrEmpty(model.CustomerNum))
                List = List.Where(a => a.CustomerNum.Equals(model.CustomerNum));
            if (!string.IsNullOrEmpty(model.Type))
                List = List.Where(a => a.Type == model.Type);
            var query = List.OrderByDescending(a => a.SummanyId).Select(
                a => new CrmPhoneSummanyModel
                {
                    BusinessType = a.BusinessType,
                    CustomerName = a.CustomerName,
                    CustomerNum = a.CustomerNum,
                    LordsCall = a.LordsCall,
                    ProductTtype = a.ProductTtype,
                    RecordingPath = a.RecordingPath,
                    Request = a.Request,
                    CalledNumber = a.CalledNumber,
                    StaffCode = a.StaffCode,
                    StaffName = a.StaffName,
                    StartTime = a.StartTime,
                    SummanyCode = a.SummanyCode,
                    SummanyId = a.SummanyId,
                    TalkTime = a.TalkTime,
                    InternationLine = a.InternationLine,
                    InlandLine = a.InlandLine,
                    FreeWalker = a.FreeWalker,
                    InforSource = a.InforSource,
                    PhonePageId=pageIndex.ToString(),
                    Type=a.Type
                }).ToPagedList(pageIndex, pageSize);
            // The XML dictionary is loaded once per call, and the three lookups run only for the
            // rows of the returned page.
            var xml = new XMLTools(xmlPath); //物理路径
            foreach (var p in query)
            {
                // Lookup keys are the string forms of the stored values, so they must match the
                // keys under each dictionary name in the XML file.
                p.ProductTypeName = xml.GetDictionary("ProductTypeCall", p.ProductTtype.ToString());
                p.BusinessTypeName = xml.GetDictionary("BusinessTypeCall", p.BusinessType.ToString());
                p.CustomerTypeName = xml.GetDictionary("CustomerType", p.Type.ToString());
            }
            return query;
        }

        /// <summary>
        /// 根据SummanyCode修改通话小节
        /// </summary>
        /// <param name="model"></param>
        [Tansaction]
        [CatchException(ErrorMsg = "修改通话小节出现异常")]
        public void ModifyPhoneSummanyByCode(CrmPhoneSummanyModel model)
        {
            // The lookup runs even when SummanyCode is empty; the check below stops any change in
            // that case.
            var query = _session.GetAll().Where(a => a.SummanyCode == model.SummanyCode)
                .Select(a => a).FirstOrDefault();
            // Nothing is changed and no error is raised when the code is empty or no summary has
            // it.
            if (!string.IsNullOrEmpty(model.SummanyCode) && query != null)
            {
                var list = GetPhoneSummanyBySummanyCode(model.SummanyCode);//确定这个编号有数据
                // Only these descriptive fields are overwritten; staff, numbers, recording path,
                // start time and talk time stay as they were recorded at insert.
                query.BusinessType = model.BusinessType;   //业务类型
                query.ProductTtype = model.ProductTtype;       //产品类型
                query.CustomerName = model.CustomerName;        //客户名称
                query.CustomerNum = model.CustomerNum;         //客户编号
                query.Type = model.Type;                 //客户类型
                query.InternationLine = model.InternationLine;
                query.InlandLine = model.InlandLine;
                query.FreeWalker = model.FreeWalker;
                query.InforSource = model.InforSource;
                query.Request = model.Request;
                // Saves the field changes made on the loaded summary.
                _session.SubmitChanges();
            }
        }

        /// <summary>
        /// 根据编号查询通话小节
        /// </summary>
        /// <param name="SummanyCode"></param>
        /// <returns></returns>
        [CatchException(ErrorMsg = "获取通话小节出现异常")]
        public CrmPhoneSummanyModel GetPhoneSummanyBySummanyCode(string SummanyCode)
        {
            // Returns null when no summary has this code, and the first match if several do.
            var query = _session.GetAll().Where(a => a.SummanyCode == SummanyCode)
                .Select(a => new CrmPhoneSummanyModel
                {
                    SummanyCode = a.SummanyCode,
                    LordsCall = a.LordsCall,
                    CustomerNum = a.CustomerNum,
                    CustomerName = a.CustomerName,
                    Request = a.Request,
                    StartTime = a.StartTime,
                    TalkTime = a.TalkTime,
                    BusinessType=a.BusinessType,
                    ProductTtype=a.ProductTtype,
                    RecordingPath=a.RecordingPath,
                    StaffCode=a.StaffCode,
                    StaffName=a.StaffName,
                    CalledNumber=a.CalledNumber,
                    Type=a.Type,
                    InternationLine=a.InternationLine,
                    InlandLine = a.InlandLine,
                    FreeWalker=a.FreeWalker,
                    InforSource = a.InforSource
                }).FirstOrDefault();
            return query;
        }

        /// <summary>
        /// 获取分页通话小节
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        [CatchException(ErrorMsg = "获取通话小节出现异常")]
        [ReadingDB]
        [LogSearialize("获取分页通话小节")]
        public PagedList<CrmPhoneSummanyModel> GetPagePhoneSummany(PhoneSummanyQModel qModel, string xmlPath)
        {
            var xml = new XMLTools(xmlPath); //物理路径
            if (qModel.PhoneSummany != null)
            {
                // The agent code is turned into an employee code that replaces StaffCode; when no
                // agent is found, StaffCode becomes null, so the StaffCode filter is skipped and
                // results are not limited to a staff member.
                if (!string.IsNullOrEmpty(qModel.PhoneSummany.AgentCode))
                {
                    var agentservice = new CCAgentService();
                    var model = agentservice.GetAgentByCostId(qModel.PhoneSummany.AgentCode);
                    string code = null;
                    if (model != null)
                    {
                        code = model.EmployeeCode;
                    }
                    qModel.PhoneSummany.StaffCode = code;
                }
            }
            // Same page rule as the list method above: phonePageId, when present, takes precedence
            // over PagedSetting.PagedIndex.
            var phonepageindex = 1;
            if (!string.IsNullOrEmpty(qModel.phonePageId))
            {
                phonepageindex = Convert.ToInt32(qModel.phonePageId);
            }
            else
            {
                phonepageindex = (int)qModel.PagedSetting.PagedIndex;
            }
            // GetQueryPhoneSummanys returns the whole filtered list, and paging happens on that
            // list afterwards.
            var query = GetQueryPhoneSummanys(qModel).ToPagedList(phonepageindex, (int)qModel.PagedSetting.PagedSize);
            foreach (var p in query)
            {
                p.ProductTypeName = xml.GetDictionary("ProductTypeCall", p.ProductTtype.ToString());
                p.BusinessTypeName = xml.GetDictionary("BusinessTypeCall", p.BusinessType.ToString());
                p.CustomerTypeName = xml.GetDictionary("CustomerType", p.Type.ToString());
            }
            return query;
        }


        /// <summary>
        /// 获取分页通话小节
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        [CatchException(ErrorMsg = "获取通话小节出现异常")]
        [ReadingDB]
        [LogSearialize("获取分页通话小节")]
        public IList< CrmPhoneSummanyModel> GetQueryPhoneSummanys(PhoneSummanyQModel qModel)
        {
            // Each filter below applies only when its value is set, and the text values are
            // trimmed before comparing.
            var query = _session.GetAll();//默认显示查询



            if (qModel.PhoneSummany != null)
            {
                if (!string.IsNullOrEmpty(qModel.PhoneSummany.CustomerName))
                    query = query.Where(a => a.CustomerName.Contains(qModel.PhoneSummany.CustomerName.ToTrim()));

                if (!string.IsNullOrEmpty(qModel.PhoneSummany.LordsCall))
                    query = query.Where(a => a.LordsCall.Contains(qModel.PhoneSummany.LordsCall.ToTrim()));

                if (!string.IsNullOrEmpty(qModel.PhoneSummany.StaffCode))
                    query = query.Where(a => a.StaffCode.Equals(qModel.PhoneSummany.StaffCode.ToTrim()));

                if (!string.IsNullOrEmpty(qModel.PhoneSummany.CalledNumber))
                    query = query.Where(a => a.CalledNumber.Contains(qModel.PhoneSummany.CalledNumber.ToTrim()));

                if (!string.IsNullOrEmpty(qModel.PhoneSummany.StaffName))
                    query = query.Where(a => a.StaffName.Contains(qModel.PhoneSummany.StaffName.ToTrim()));

                // -1 means no filter for ProductTtype and BusinessType.
                if (qModel.PhoneSummany.ProductTtype != -1)
                    query = query.Where(a => a.ProductTtype.Equals(qModel.PhoneSummany.ProductTtype));

                if (qModel.PhoneSummany.BusinessType != -1)
                    query = query.Where(a => a.BusinessType.Equals(qModel.PhoneSummany.BusinessType));

                if (qModel.PhoneSummany.StartTimeBeginTime.HasValue)
                    query = query.Where(a => a.StartTime >= Convert.ToDateTime(Convertor.ToDateFormat(qModel.PhoneSummany.StartTimeBeginTime) + " 00:00:00"));

                if (qModel.PhoneSummany.StartTimeEndTime.HasValue)
                    query = query.Where(a => a.StartTime <= Convert.ToDateTime(Convertor.ToDateFormat(qModel.PhoneSummany.StartTimeEndTime) + " 23:59:59"));

                // A Type of "-1" or empty means no filter.
                if (qModel.PhoneSummany.Type != "-1" && !string.IsNullOrEmpty(qModel.PhoneSummany.Type))
                    query = query.Where(a => a.Type.Equals(qModel.PhoneSummany.Type));
            }
            var query1 = query;
            var query2 = query1.Select(a => a);

            // Sorted by SummanyId, newest first, and converted into CrmPhoneSummanyModel objects.
            var Lilst = query2.OrderByDescending(a => a.SummanyId).ToModelList(new CrmPhoneSummanyModel());
            return Lilst;
        }

        /// <summary>
        /// 获取通话小节列表（同dotnet端接口api/CrmClient/GetPhoneSummanyList）
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        [CatchException(ErrorMsg = "获取通话小节列表出现异常")]
        [ReadingDB]
        [LogSearialize("获取通话小节列表")]
        public List<CrmPhoneSummanyModel> GetPhoneSummanyList(PhoneSummanyQModel qModel, string xmlPath)
        {
            // Unlike GetPagePhoneSummany, the whole filtered list is returned with no paging.
            var xml = new XMLTools(xmlPath);
            var query = GetQueryPhoneSummanys(qModel).ToList();
            foreach (var p in query)
            {
                // CustomerType must be read while Type still holds the stored key; the next line
                // replaces Type with its display text, and after that a lookup by Type would no
                // longer match.
                p.CustomerType = xml.GetDictionary("CustomerType", p.Type.ToString());
                p.BusinessTypeName = xml.GetDictionary("BusinessTypeCall", p.BusinessType.ToString());//性质
                // A key missing from the dictionary leaves Type as "" instead of null.
                p.Type = xml.GetDictionary("CustomerType", p.Type.ToString()) == null ? "" : xml.GetDictionary("CustomerType", p.Type).Value;
                // strBusinessTypeName carries the entry's text, or "" when no BusinessTypeCall
                // entry exists.
                p.strBusinessTypeName = p.BusinessTypeName == null ? "" : p.BusinessTypeName.Value;
                // Each of these name fields becomes "" when its dictionary has no entry for the
                // stored value.
                p.InforSourceName = xml.GetDictionary("InforSource", p.InforSource.ToString()) == null ? "" : xml.GetDictionary("InforSource", p.InforSource.ToString()).Value;
                p.FreeWalkerName = xml.GetDictionary("FreeWalker", p.FreeWalker.ToString()) == null ? "" : xml.GetDictionary("FreeWalker", p.FreeWalker.ToString()).Value;
                p.InlandLineName = xml.GetDictionary("InlandLine", p.InlandLine.ToString()) == null ? "" : xml.GetDictionary("InlandLine", p.InlandLine.ToString()).Value;
                p.InternationLineName = xml.GetDictionary("InternationLine", p.InternationLine.ToString()) == null ? "" : xml.GetDictionary("InternationLine", p.InternationLine.ToString()).Value;
            }
            return query;
        }
    }
}

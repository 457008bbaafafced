/*
 * Reads and writes agent records through _session, and reads agent details with their group from a
 * second store through _sessionRenmelor. Lookups build a model from the first matching row and
 * return null when nothing matches. Add and Update trim the agent code, turning null into an empty
 * string, before committing with SubmitChanges.
 */
using System;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 坐席服务
    /// </summary>
    public class CCAgentService : BaseService<CC_Agent>
    {

        /// <summary>
        /// 根据工号获取坐席
        /// </summary>
        /// <param name="emplycode"></param>
        /// <returns></returns>
        public CCAgentModel GetAgentByEmplyed(string emplycode)
        {
            // Matches on EmployeeCode exactly and fills only AgentId and AgentCode, so
            // EmployeeCode stays at its default in the returned model.
            CCAgentModel model = _session.GetAll<CC_Agent>().Where(temp => temp.EmployeeCode == emplycode).Select(temp => new CCAgentModel
            {
                AgentId = temp.AgentId,
                AgentCode = temp.AgentCode
            }).FirstOrDefault();
            return model;
        }

        /// <summary>
        /// 根据坐席编号查询座席信息
        /// </summary>
        /// <param name="costId"></param>
        /// <returns></returns>
        public CCAgentModel GetAgentByCostId(string costId)
        {
            // The argument goes through ToTrim before it is compared with AgentCode, and
            // EmployeeCode is filled in too.
            CCAgentModel model = _session.GetAll<CC_Agent>().Where(temp => temp.AgentCode == costId.ToTrim()).Select(temp => new CCAgentModel
            {
                AgentId = temp.AgentId,
                AgentCode = temp.AgentCode,
                EmployeeCode=temp.EmployeeCode
            }).FirstOrDefault();
            return model;
        }

        /// <summary>
        /// 添加坐席
        /// </summary>
        /// <param name="model"></param>
        public int AddAgent(CCAgentModel model)
        {
            var cc_agent = new CC_Agent();
            // A null code is stored as an empty string, and " A01 " is stored as "A01".
            model.AgentCode = model.AgentCode == null ? "" : model.AgentCode.Trim();
            model.ToMap(cc_agent);
            _session.Add(cc_agent);
            _session.SubmitChanges();

            // AgentId is read from the entity after SubmitChanges has saved it.
            return cc_agent.AgentId;
        }

        /// <summary>
        /// 编辑坐席信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Update(CCAgentModel model)
        {
            // AgentCode is the only field copied onto the loaded entity, so other values in the
            // model are not saved.
            var entity = _session.GetById(model.AgentId);
            model.AgentCode = model.AgentCode == null ? "" : model.AgentCode.Trim();
            entity.AgentCode = model.AgentCode;
            _session.SubmitChanges();
            return entity.AgentId;
        }
        /// <summary>
        /// 根据坐席编号查询坐席信息
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public CtiTagentModel GetCtiTagent(string code)
        {
            var dd = _sessionRenmelor.GetAll<CTI_T_AGENT>();
            var cc = _sessionRenmelor.GetAll<CTI_T_AGENTINGROUP>();
            //和坐席分组表进行联接     
            var dat = from temp in dd
                      join g in cc on temp.AGENTID equals g.AGENTID
                      select new { temp, g };

            // The inner join drops agents that have no group row. An agent in several groups gives
            // several rows, and FirstOrDefault below keeps one of them with no set order.
            dat = from temp in dat
                  where temp.temp.AGENTID == code
                  select temp;

            var model = from temp in dat
                        select new CtiTagentModel
                        {

                            Agentid = temp.temp.AGENTID,
                            Name = temp.temp.NAME,
                            Password = temp.temp.PASSWORD,
                            Category = (int)temp.temp.CATEGORY,
                            GroupId=temp.g.GROUPID
                        };



            var data = model.FirstOrDefault();

            return data;
        }
        /// <summary>
        /// 验证坐席是否已经存在
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public bool CheckAgentcode(string code)
        {
            // Compares the code as given, with no trimming, so " A01" does not match a stored
            // "A01".
            var dat = from temp in _session.GetAll()
                      where temp.AgentCode == code
                      select temp;

            int count = dat.Count();
            return count > 0;
        }
    }
}

using System.Collections.Generic;
using BELTETRA.QModel.Common;
using BELTETRA.Model.Common;
using BELTETRA.Core;

namespace BELTETRA.Biz.Common
{
    /// <summary>
    /// 代理商接口
    /// </summary>
    public interface IAgentService:IBaseService<AgentModel,int>
    {
        /// <summary>
        /// 获取代理商分页列表
        /// </summary>
        /// <param name="qModel">条件</param>
        /// <returns>代理商列表</returns>
        PagedList<AgentModel> GetPagedAgents(AgentQModel qModel);

        /// <summary>
        /// 根据条件获取一个代理商
        /// </summary>
        /// <param name="qModel">条件</param>
        /// <returns>代理商</returns>
        AgentModel GetAgent(AgentQModel qModel);

        /// <summary>
        /// 添加代理商
        /// </summary>
        /// <param name="agentModel">代理商实体</param>
        /// <returns>新记录的标识ID</returns>
        int AddAgent(AgentModel agentModel);

        /// <summary>
        /// 更新代理商信息
        /// </summary>
        /// <param name="agentModel">代理商实体</param>
        /// <returns>受影响的行数</returns>
        int UpdateAgent(AgentModel agentModel);

        /// <summary>
        /// 设置代理商数据状态
        /// </summary>
        /// <param name="id">代理商ID</param>
        /// <param name="isValid">数据状态</param>
        /// <returns>受影响的行数</returns>
        int MarkAgentIsValid(int id,int isValid);

        /// <summary>
        /// 检查结算单位名称是否已存在（排除此记录）
        /// </summary>
        /// <param name="value">结算单位名称</param>
        /// <returns>是否存在</returns>
        bool CheckAgentNameIsExists(string value); 
 
        /// <summary>
        /// 检查登录账户是否已存在
        /// </summary>
        /// <param name="value">登录账户</param>
        /// <returns>是否存在</returns>
        bool CheckLoginCodeIsExists(string value);

        /// <summary>
        /// 根据查询条件获取代理商列表
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        IList<AgentModel> GetAgentList(AgentQModel qModel);

        /// <summary>
        /// 获取代理商详情
        /// </summary>
        /// <returns></returns>
        BELTETRA.Model.Common.AgentModel GetAgentDetail();

        /// <summary>
        /// 获取结算合同
        /// </summary>
        /// <returns></returns>
        BELTETRA.Model.Common.ContractModel GetContractsBySupplierId();
    }
}

/*
 * A serializable record linking an agent id and agent code to an employee code, alongside a second
 * code field for the agent's previous code.
 */
using System;
namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
	/// 坐席 实体类
	/// </summary>
	[Serializable]
	public class CCAgentModel
	{
		public CCAgentModel()
		{}
		#region Model
		private int _agentid;
		private string _agentcode;
		private string _employeecode;
		/// <summary>
		/// Stored separately from _agentcode; setting AgentCode never copies the old value here, so
		/// whoever changes the code must fill this field.
		/// </summary>
		private string _agentcodeold;
		public int AgentId
		{
			set{ _agentid=value;}
			get{return _agentid;}
		}
		/// <summary>
		/// 坐席编码(01-20)
		/// </summary>
		public string AgentCode
		{
			set{ _agentcode=value;}
			get{return _agentcode;}
		}
		/// <summary>
		/// 员工编号
		/// </summary>
		public string EmployeeCode
		{
			set{ _employeecode=value;}
			get{return _employeecode;}
		}

        /// <summary>
        /// 原坐席编码
        /// </summary>
        public string AgentCodeOld
        {
            get { return _agentcodeold; }
            set { _agentcodeold = value; }
        }
		#endregion Model

	}
}

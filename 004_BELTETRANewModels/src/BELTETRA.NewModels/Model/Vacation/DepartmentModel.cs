/*
 * Holds a department's numeric Id, code and name, each property reading and writing the private
 * field declared just before it, with no checks and no defaults beyond null and 0.
 */
namespace BELTETRA.NewModels.Model.Vacation
{
    public class DepartmentModel
    {
        private long _Id;
        /// <summary>
        /// 编号
        /// </summary>
        public long Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private string _DepartmentCode;
        /// <summary>
        /// 部门编号
        /// </summary>
        public string DepartmentCode
        {
            get { return _DepartmentCode; }
            set { _DepartmentCode = value; }
        }
        private string _DepartmentName;
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartmentName
        {
            get { return _DepartmentName; }
            set { _DepartmentName = value; }
        }
    }
}

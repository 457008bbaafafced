/*
 * Gives every query model its own PagedSetting, which starts at page 1 with ten rows per page and
 * has a PagedCount field for the total.
 */
namespace BELTETRA.QModel
{
    /// <summary>
    /// 查询模型基类:带分页设置
    /// </summary>
    public class BaseQModel
    {
        private PagedSetting _pagedSetting = new PagedSetting();

        public PagedSetting PagedSetting
        {
            get { return _pagedSetting; }
            // Unlike LoginModel.RoleList, this setter accepts null, after which PagedSetting
            // returns null.
            set { _pagedSetting = value; }
        }
    }

    /// <summary>
    /// 分页设置
    /// </summary>
    public class PagedSetting
    {
        public PagedSetting()
        {
            PagedIndex = 1;
            PagedSize = 10;
        }

        /// <summary>
        /// 页码(从1开始)
        /// </summary>
        public int PagedIndex { get; set; }

        /// <summary>
        /// 每页条数
        /// </summary>
        public int PagedSize { get; set; }

        /// <summary>
        /// 总条数
        /// </summary>
        public int PagedCount { get; set; }
    }
}

namespace BELTETRA.Model.System
{
    /// <summary>
    /// 角色
    /// </summary>
    public class RoleModel
    {
        /// <summary>
        /// 角色名称
        /// </summary>
        public string RoleName { get; set; }
    }
}

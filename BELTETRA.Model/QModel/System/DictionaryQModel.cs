/*
 * Adds a field name, and an IsValid flag held as a string, to BaseQModel's members.
 */
namespace BELTETRA.QModel.System
{
    /// <summary>
    /// 数据字典查询条件
    /// </summary>
    public class DictionaryQModel : BaseQModel
    {
        public string FieldName { get; set; }

        public string IsValid { get; set; }
    }
}

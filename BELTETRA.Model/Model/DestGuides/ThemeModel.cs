namespace BELTETRA.Model.DestGuides
{
    /// <summary>
    /// 主题
    /// </summary>
    public class ThemeModel
    {
        public int Id { get; set; }
        public string ThemeId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int? Type { get; set; }
        public int? IsValid { get; set; }
    }
}

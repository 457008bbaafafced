/*
 * Startup step that fills the dictionary cache first, then the MemPiaoDictionary cache.
 */
using CommonServiceLocator;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Common
{
    public class BizBuilder
    {
        public static void Build()
        {
            DictionaryTools.Current.Build();
            BELTETRA.Model.MenPiao.MemPiaoDictionary.Current.Build();
        }
    }
}

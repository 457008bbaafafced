/*
 * Extends IOnLineDestGuidesService with one method that returns a string-to-string dictionary for
 * a DestQModel.
 */
using System.Collections.Generic;
using BELTETRA.QModel.DestGuides;

namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 目的地服务接口
    /// </summary>
    public interface IDestGuidesService : IOnLineDestGuidesService
    {
        IDictionary<string, string> InCompleteTips(DestQModel qModel);
    }
}

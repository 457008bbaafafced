/*
 * Declares one paged query over FunctionsModel that takes a functionQModel, without extending
 * IBaseService.
 */
using BELTETRA.Core;
using BELTETRA.Model.System;
using BELTETRA.QModel.System;
namespace BELTETRA.Biz.System
{
    public interface IFunctionsService
    {
        PagedList<FunctionsModel> GetPagedFunction(functionQModel QModel);
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Model.Member;
using BELTETRA.QModel.Member;
namespace BELTETRA.Biz.Member
{
    /// <summary>
    /// Members are keyed by Int64 through IBaseService. GetMemberByMemberId takes a string id, and
    /// the points, address and level purchase members take a string accountId, so callers hold the
    /// identifier in two forms. Most writes return an int that the docs call the affected row
    /// count. GetPassengersQuery returns IQueryable, so nothing runs until it is enumerated, and
    /// the caller can still add filters that become part of the query. GetPassengers returns an
    /// IList that is already loaded. CheckDataIsExists takes a free string type, documented as
    /// "mobile" or "email", and true means a duplicate exists. Points are raised and lowered
    /// through two separate methods, UpdateMemberPointsByAdd and UpdateMemberPointsByLessen, each
    /// taking the amount as an int.
    /// </summary>
    public interface IMemberService : IBaseService<MemberModel, Int64>
    {
        /// <summary>
        /// 获取分页会员数据集
        /// </summary>
        /// <param name="memberQ">会员查询条件</param>
        /// <returns>会员数据集</returns>
        PagedList<MemberModel> GetPagedMembers(MemberQModel memberQ = null);
        /// <summary>
        /// 新增会员
        /// </summary>
        /// <param name="member">会员实体</param>
        /// <returns>影响行数</returns>
        int AddMember(MemberModel member);
        /// <summary>
        /// 新增会员
        /// </summary>
        /// <param name="member">会员实体</param>
        /// <returns>影响行数</returns>
        int RegisterMember(MemberModel member);
        /// <summary>
        /// 修改会员登陆密码
        /// </summary>
        /// <param name="member">会员实体</param>
        /// <returns>影响行数</returns>
        int UpdateAccountPwd(MemberModel member);
        /// <summary>
        /// 修改会员基本信息
        /// </summary>
        /// <param name="member">会员实体</param>
        /// <returns>影响行数</returns>
        int UpdateMemberInfo(MemberModel member);
        /// <summary>
        /// 获取会员的常旅客
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns>常旅客实体</returns>
        IQueryable<PassengerModel> GetPassengersQuery(PassengerQModel qModel);
        /// <summary>
        /// 修改会员信息
        /// </summary>
        /// <param name="member">会员实体</param>
        /// <returns>影响行数</returns>
        int UpdateMember(MemberModel member);
        /// <summary>
        /// 根据会员Id查询会员
        /// </summary>
        /// <param name="id">会员ID</param>
        /// <returns>会员实体</returns>
        MemberModel GetMemberByMemberId(string id);

        /// <summary>
        /// 查询会员信息用于会员余额充值
        /// </summary>
        /// <param name="memberQ">查询模型</param>
        /// <returns></returns>
        MemberModel SearchMemberCharge(MemberQModel memberQ = null);

        /// <summary>
        /// 保存会员充值
        /// </summary>
        /// <param name="member">会员信息</param>
        /// <returns></returns>
        int MemberCharge(MemberModel member);

        /// <summary>
        /// 检查指定值和类型是否已存在相同的数据
        /// </summary>
        /// <param name="value">指定值</param>
        /// <param name="type">类型 mobile:手机号,email:邮箱地址</param>
        /// <returns>true:存在重复,false:无重复</returns>
        bool CheckDataIsExists(string value, string type);

        /// <summary>
        /// 返回数据供导出
        /// </summary>
        /// <returns></returns>
        IList<MemberModel> ExportMemberData(MemberQModel memberQ = null);

        /// <summary>
        /// 获取会员积分
        /// </summary>
        /// <param name="pointQModel"></param>
        /// <returns></returns>
        PagedList<MemberPointsEventModel> GetPointsByAccount(UseRuleQModel pointQModel);



        #region 常旅客管理


        /// <summary>
        /// 查找常旅客
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns>常旅客实体</returns>
        IList<PassengerModel> GetPassengers(PassengerQModel qModel);

        /// <summary>
        /// 获取常旅客的分页数据集
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns></returns>
        PagedList<PassengerModel> GetPagedPassengers(PassengerQModel qModel);
        /// <summary>
        /// 新增常旅客
        /// </summary>
        /// <param name="model">常旅客实体</param>
        /// <returns>影响行数</returns>
        int AddPassenger(PassengerModel model);
        /// <summary>
        /// 修改常旅客
        /// </summary>
        /// <param name="model">实体</param>
        /// <returns>影响行数</returns>
        int UpdatePassenger(PassengerModel model);
        /// <summary>
        /// 根据常旅客Id查询常旅客实体
        /// </summary>
        /// <param name="qModel">常旅客查询条件</param>
        /// <returns>常旅客信息</returns>
        PassengerModel GetPassenger(PassengerQModel qModel);

        /// <summary>
        /// 查找会员地址列表
        /// </summary>
        /// <param name="accoundId">会员Id</param>
        /// <returns></returns>
        IList<AddressListModel> GetAddressList(string accoundId);

        /// <summary>
        /// 新增会员基本地址信息
        /// </summary>
        /// <param name="model">AddressListModel实体</param>
        void AddAddress(AddressListModel model);

        /// <summary>
        /// 修改会员基本地址信息
        /// </summary>
        /// <param name="model">AddressListModel实体</param>
        void UpdateAddress(AddressListModel model);
        /// <summary>
        /// 购买后保存信息
        /// </summary>
        /// <param name="levelId">会员等级Id</param>
        /// <param name="accountId">会员accountId</param>
        /// <returns></returns>
        int SaveBuyMemberLevel(int levelId, string accountId);

        /// <summary>
        /// 赠送积分
        /// </summary>
        /// <param name="memberPointsModel"></param>
        /// <returns></returns>
        int SaveGiveMemberPoint(MemberPointsEventModel memberPointsModel);

        /// <summary>
        /// 根据会员卡Id扣除积分
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="point"></param>
        /// <returns></returns>
        int UpdateMemberPointsByLessen(string accountId, int point);

        /// <summary>
        /// 根据会员卡Id添加积分
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="point"></param>
        /// <returns></returns>
        int UpdateMemberPointsByAdd(string accountId, int point);
        #endregion
    }
}

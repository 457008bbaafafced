using BELTETRA.Core;
using BELTETRA.Model.Member;
using BELTETRA.QModel.Member;

namespace BELTETRA.Biz.Member
{
    /// <summary>
    /// Member card contract. The card history search returns GenSequenceModel rows. GetStart and
    /// GetEndSeq return sequence numbers as strings, and GetEndSeq needs a count. AddCard and
    /// AddCards both take a GenSequenceModel, and AddCard also takes an int type.
    /// </summary>
    public interface IMemberCardService : IBaseService<CardModel, int>
    {
        /// <summary>
        /// 分页查询返回会员卡列表
        /// </summary>
        /// <returns>集合返回</returns>
        PagedList<CardModel> SearchCard(MemberCardQmodel memberCardQ = null);

        /// <summary>
        /// 分页查询返回会员充值列表
        /// </summary>
        /// <returns>集合返回</returns>
        PagedList<GenSequenceModel> SearchCardHistory(CardHistoryQmodel memberCardQ = null);

        /// <summary>
        /// 使用procedure生成多张会员卡
        /// </summary>
        /// <returns></returns>
        void AddCard(GenSequenceModel genSequenceModel, int intType);

        /// <summary>
        /// 批量生成多张会员卡
        /// </summary>
        /// <param name="genSequenceModel"></param>
        void AddCards(GenSequenceModel genSequenceModel);

        /// <summary>
        /// 使用procedure生成会员卡号起止
        /// </summary>
        /// <param name="strType">GenType：会员卡</param>
        /// <returns>起止号</returns>
        string GetStart(string strType);

        /// <summary>
        /// 根据会员卡号生成打印号
        /// </summary>
        /// <param name="count"></param>
        /// <param name="strType"></param>
        /// <returns></returns>
        string GetEndSeq(int count, string strType);

        /// <summary>
        /// 根据会员卡号查询会员卡信息
        /// </summary>
        /// <param name="cardNo">会员卡号</param>
        /// <returns>会员卡信息</returns>
        CardModel GetMemberCardByCardNo(string cardNo);

        /// <summary>
        /// 保存会员卡
        /// </summary>
        /// <param name="cardModel">会员卡信息</param>
        /// <returns></returns>
        void ModifyMemberCard(CardModel cardModel);

        /// <summary>
        /// Takes only the card id, with no target state, so the state written is decided by the
        /// implementation.
        /// </summary>
        void ModifyCardState(int id);

        /// <summary>
        /// Also takes only the id. It is the counterpart of ModifyCardState, and the state it
        /// restores is not passed in.
        /// </summary>
        void RenewCardState(int id);

        /// <summary>
        /// 保存绑定的会员卡
        /// </summary>
        /// <param name="cardModel"></param>
        /// <returns></returns>
        int SaveBindMemberCard(CardModel cardModel);

        /// <summary>
        /// 判断会员卡号是否存在
        /// </summary>
        /// <param name="value">会员卡号</param>
        /// <returns></returns>
        bool CheckCardNoIsExists(string value);
    }
}

using System;

namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 酒店推荐
    /// </summary>
    public class HotelRecommendModel
    {

    }
}

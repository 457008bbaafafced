/*
 * Query wrapper over BaseQModel that carries one HotChannelsModel, a list of them, and an
 * information number. All three start null and are independent, so setting InformationNum here
 * does not touch the InformationNum inside ChannelsModel.
 */
using System.Collections.Generic;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.QModel;

namespace BELTETRA.NewModels.QModel.Vacation
{
    public class HotChannelsQModel : BaseQModel
    {
        private HotChannelsModel _channelsModel;

        public HotChannelsModel ChannelsModel
        {
            get { return _channelsModel; }
            set { _channelsModel = value; }
        }

        private IList<HotChannelsModel> _channelsModels;

        public IList<HotChannelsModel> ChannelsModels
        {
            get { return _channelsModels; }
            set { _channelsModels = value; }
        }

        private string _informationNum;

        public string InformationNum
        {
            get { return _informationNum; }
            set { _informationNum = value; }
        }
    }
}

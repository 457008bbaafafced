/*
 * Lets a logged-in hotel supplier look up their hotel and its comments, and read, update and count
 * comments. A login ID is resolved to a supplier, the supplier to its hotel, and the hotel to its
 * comments, each step through a separate collaborating service. Those services are fetched from
 * the service locator when the object is built. Counting is the only work done directly against
 * the base class's session.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using BELTETRA.Biz.Hotel;
using BELTETRA.Biz.Hotel.HotelManager;
using BELTETRA.Biz.Common;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.QModel.Hotel;
using CommonServiceLocator;

namespace BELTETRA.Biz.HotelManager
{
    public class CommentManagerService : BaseService<HotelCommentModel, HotelComment, int>, ICommentManagerService
    {

        private IHotelSupplierService _supplierService;
        private IHotelService _hotelService;
        private IHotelCommentService _commentService;
        private IPictureService _pictureSerivce;

        /// <summary>
        /// The four collaborators come from ServiceLocator.Current, so the locator must already be
        /// configured when this constructor runs.
        /// </summary>
        public CommentManagerService(IRepository<HotelComment> session)
            : base(session)
        {
            _supplierService = ServiceLocator.Current.GetInstance<IHotelSupplierService>();
            _hotelService = ServiceLocator.Current.GetInstance<IHotelService>();
            _commentService = ServiceLocator.Current.GetInstance<IHotelCommentService>();
            _pictureSerivce = ServiceLocator.Current.GetInstance<IPictureService>();
        }

        public HotelSupplierModel GetHotelSupplierModelByLoginID(Guid loginId)
        {
            return _supplierService.GetHotelSupplierModelByLoginID(loginId);
        }

        public HotelModel GetHotelBySupplierId(HotelCommentQModel qmodel)
        {
            var hotel = _hotelService.GetHotelBySupplierId(qmodel.SupplierId);

            // The hotel's picture is looked up by its HotelId and attached to the hotel model
            // before it is returned.
            hotel.HotelOnePicture = _pictureSerivce.GetPictureModelByHotelID(hotel.HotelId);
            return hotel;
        }

        public IList<HotelCommentModel> GetHotelCommentByHotelId(HotelCommentQModel qmodel)
        {
            // Order matters here, because GetHotelBySupplierId reads the SupplierId set on this
            // line. Both IDs overwrite whatever the caller put in qmodel, and that same object is
            // then passed on to the comment query.
            qmodel.SupplierId = GetHotelSupplierModelByLoginID(qmodel.LoginId).SupplierId;
            qmodel.HotelId = GetHotelBySupplierId(qmodel).HotelId;

            return _commentService.GetCommentByHotelId(qmodel);
        }

        public HotelCommentModel GetHotelCommentByID(int commentId)
        {
            return _commentService.GetHotelCommentByID(commentId);
        }

        /// <summary>
        /// 更新评论回复
        /// </summary>
        /// <param name="model"></param>
        public void UpdateHotelComment(HotelCommentModel model)
        {           
            _commentService.UpdateHotelComment(model);
        }

        /// <summary>
        /// 获取酒店评论总数
        /// </summary>
        /// <param name="hotelId"></param>
        /// <returns></returns>
        public int GetHotelCommentCountByHotelId(int hotelId)
        {
            // Counts the comments whose HotelId matches, so a hotel with no comments gives 0.
            return _session.GetAll<HotelComment>().Count(a => a.HotelId == hotelId);
        }

    }
}

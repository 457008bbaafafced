/*
 * Stores picture and video records, links them to destinations or hotels, reads them back as
 * PictureModel objects, and deletes or renames the files behind them. Each new record gets a
 * sequence code and video type 1. Destination links in Map_DestPicture point to that code. Hotel
 * links in Object_Picture point to the numeric PictureVideoId instead. Adding a hotel picture also
 * flags the hotel's HotelAddState rows. Deleting or renaming works on both the repository and the
 * file store reached through FtpClient("images"), all through the shared _session.
 */
using BELTETRA.Core.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using BELTETRA.Core;
using BELTETRA.Model.Common;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Comm;
using BELTETRA.Persistence.Dest;
using BELTETRA.Biz;
using BELTETRA.Core.Aop.Attribute;
using System.IO;
using Picture = BELTETRA.Persistence.Comm.Picture;
namespace BELTETRA.Biz.Common
{
    public class PictureService : BaseService<PictureModel ,Picture, int>, IPictureService
    {

        public PictureService(IRepository<Picture> session) : base(session) { }

        /// <summary>
        /// 添加图片
        /// </summary>
        /// <returns></returns>
        public string AddPicture(PictureModel model)
        {
            // The code is made before the row is saved, so the caller gets it back without reading
            // the row again.
            Picture picture = new Picture();

            picture.PictureCode = DBTools.GetSeqNo("07");

            //视频
            picture.PictureVideoType = 1;
            picture.PictureVideoFile = model.PictureVideoFile;
            picture.PictureVideoFileName = model.PictureVideoFileName;

            _session.Add(picture);
            _session.SubmitChanges();

            return picture.PictureCode;
        }

        /// <summary>
        /// 添加目的地的广告图
        /// </summary>
        /// <returns></returns>
        [Transaction]
        public void AddDestPicture(PictureModel model,string code,int type)
        {
            // The picture is added and submitted first, so its code is already set when the link
            // row that points to it is saved.
            var picCode = AddPicture(model);

            //同时建立对应关系
            Map_DestPicture destPicture = new Map_DestPicture();

            destPicture.PictureCode = picCode;
            destPicture.RecordId = code;
            destPicture.Type = type;

            _session.Add(destPicture);
            _session.SubmitChanges();
        }

        /// <summary>
        /// 获取产品的图片
        /// </summary>
        /// <param name="code"></param>
        /// <param name="type">图片类型 1:目的地</param>
        /// <returns></returns>
        public IList<PictureModel> GetPictures(string code,int type)
        {
            switch(type)
            {
                case 1: //pc目的地
                    // Link rows are matched on RecordId only; their Type column is not checked
                    // here. The codes are loaded into an array first, so the second query can
                    // filter pictures with Contains. If no links exist, an empty list comes back.
                    string[] list = _session.GetAll<Map_DestPicture>().Where(a => a.RecordId == code).Select(a => a.PictureCode).ToArray();
            
                   return _session.GetAll().Where(a => list.Contains(a.PictureCode)).ToList().ToMapList<Picture, PictureModel>(new List<PictureModel>());
                default:
                    // Only type 1 is handled; any other value throws, so it never returns an empty
                    // result.
                    throw new Exception("没有匹配的类型");
            }
        }

        /// <summary>
        /// 获取产品的图片
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public PictureModel GetPicture(string code)
        {
            Picture picture = _session.Get(a => a.PictureCode == code);

            return picture.ToMap<Picture, PictureModel>(new PictureModel());
        }

        /// <summary>
        /// 添加酒店视频
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public long AddPictureHotel(PictureModel model)
        {
            Picture picture = new Picture();

            // Same steps as AddPicture, but hotel links need the numeric id rather than the code.
            picture.PictureCode = DBTools.GetSeqNo("07");

            //视频
            picture.PictureVideoType = 1;
            picture.PictureVideoFile = model.PictureVideoFile;
            picture.PictureVideoFileName = model.PictureVideoFileName;

            _session.Add(picture);
            _session.SubmitChanges();

            // PictureVideoId is read after SubmitChanges rather than before, so it reflects the
            // row as saved.
            return picture.PictureVideoId;
        }

        /// <summary>
        /// 添加酒店视频
        /// </summary>
        /// <param name="model"></param>
        /// <param name="remark"></param>
        /// <param name="type"></param>
        /// <param name="HotelId"></param>
        [Transaction]
        public void AddHotelPicture(PictureModel model, string remark, int type, int HotelId)
        {
            var picId = AddPictureHotel(model);

            //同时建立对应关系
            Object_Picture hotelPicture = new Object_Picture();
            hotelPicture.HotelId = HotelId;
            // The link stores the numeric PictureVideoId from AddPictureHotel, not the sequence
            // code.
            hotelPicture.pictureVidueId = picId;
            hotelPicture.Remark = remark;
            hotelPicture.Type = type;
            _session.Add(hotelPicture);
            _session.SubmitChanges();

            // Runs after the link is submitted, so the link's Hotel_pictureId is already set when
            // it is returned. The returned value is dropped here.
            AddTrafficTans(hotelPicture);

        }
        /// <summary>
        /// 删除图片或视频
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public int DeletePicture(string code)
        {
            var model = _session.Get(a => a.PictureCode == code);

            // The id is boxed to object before it is passed in, so Delete gets the key value
            // rather than the loaded entity.
            _session.Delete((object)model.PictureVideoId);

            // Removes every destination link that uses this code, however many there are.
            _session.DeleteBatch(_session.GetAll<Map_DestPicture>().Where(a => a.PictureCode == code));

            FtpClient webFtp = new FtpClient("images");
            // The stored path is converted to a file store directory, and the file name is
            // appended to it to build the full file path.
            string dir = webFtp.ConvertFptPathByHttp(model.PictureVideoFile);
            webFtp.RemoveFile(dir + model.PictureVideoFileName);

            // Returns 1 whenever no exception is thrown.
            return 1;
        }

        /// <summary>
        /// 更新酒店运营进度上传图片
        /// </summary>
        /// <param name="HotelPicture"></param>
        [Transaction]
        private long AddTrafficTans(Object_Picture HotelPicture)
        {
            HotelAddState model = new HotelAddState();
            List<HotelAddState> list = _session.GetAll<HotelAddState>().Where(a => a.HotelId == HotelPicture.HotelId).ToList();

            // Sets the Picture flag on every state row for the hotel, whatever number of rows
            // there are.
            foreach (var item in list)
            {
                item.Picture = 1;
            }
            _session.SubmitChanges();

            return HotelPicture.Hotel_pictureId;
        }

        /// <summary>
        /// 获取酒店图片
        /// </summary>
        /// <param name="HotelId"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public IList<PictureModel> GetHotelPictures(int HotelId, int type)
        {
            // Pictures are joined to hotel links by id and kept only when they have video type 1.
            // The remark comes from the link row, not the picture.
            return (from a in _session.GetAll<BELTETRA.Persistence.Picture>()
                    join t in _session.GetAll<Object_Picture>() on a.PictureVideoId equals t.pictureVidueId
                    where t.HotelId == HotelId && a.PictureVideoType == 1
                    select new PictureModel()
                    {
                        Remark=t.Remark,
                        PictureVideoFileName =a.PictureVideoFileName,
                        PictureVideoFile=a.PictureVideoFile,
                        Id=Convert.ToInt32(a.PictureVideoId),
                        Hotel_pictureId = t.Hotel_pictureId,
                        HotelId = t.HotelId
                    }).ToList();

        }

        /// <summary>
        /// 修改酒店图片备注信息
        /// </summary>
        /// <param name="PicModel"></param>
        /// <returns></returns>
        [Transaction]
        public int ModifyHotelPicture(PictureModel PicModel)
        {
            string PictureVideoFileName_old = "";
            string PictureVideoFile_old = "";

            // Path.GetFileName removes any directory part, so a value that carries a path fails
            // this check. For example, "img/a.jpg" becomes "a.jpg", the two no longer match, and
            // an ArgumentException is thrown.
            if (PicModel.PictureVideoFileName != Path.GetFileName(PicModel.PictureVideoFileName))
            {
                throw new ArgumentException("文件名无效", "PicModel");
            }

            //图片
            var pictures = _session.GetAll<BELTETRA.Persistence.Picture>().Where(a => a.PictureVideoId == PicModel.Id).ToList();

            // If more than one row matched, the old name and path kept here are the ones from the
            // last row.
            foreach (var item in pictures)
            {
                PictureVideoFileName_old = item.PictureVideoFileName;
                PictureVideoFile_old = item.PictureVideoFile;
                item.PictureVideoFileName = PicModel.PictureVideoFileName;
            }

            var object_pic = _session.GetAll<Object_Picture>();
            //图片备注
            var object_pictures = object_pic.Where(a => a.Hotel_pictureId == PicModel.Hotel_pictureId).ToList();

            foreach (var item in object_pictures)
            {
                item.Remark = PicModel.Remark;
            }

            // The old file is removed only when a picture row was found. The File.Exists check
            // looks at the converted path as seen from this machine.
            if (pictures.Count > 0)
            {
                FtpClient webFtp = new FtpClient("images");
                string dir = webFtp.ConvertFptPathByHttp(PictureVideoFile_old);
                if (File.Exists(dir + PictureVideoFileName_old))
                {
                    webFtp.RemoveFile(dir + PictureVideoFileName_old);
                }
            }
            // The new file name and the remark are saved only here, after the old file has been
            // removed.
            _session.SubmitChanges();

            return 1;
        }
        /// <summary>
        /// 根据hotelId获取第一张图片
        /// </summary>
        /// <param name="hotelId"></param>
        /// <returns></returns>
        public PictureModel GetPictureModelByHotelID(int hotelId)
        {

            IQueryable<Picture> queryPic = _session.GetAll<Picture>();
            IQueryable<Object_Picture> queryObjectPic = _session.GetAll<Object_Picture>();


            // No ordering is given, so "first" is whatever row the store returns first. When the
            // hotel has no linked pictures, FirstOrDefault gives null.
            PictureModel pm = (from temp in queryObjectPic
                               join pic in queryPic on temp.pictureVidueId equals pic.PictureVideoId
                               where temp.HotelId == hotelId
                               select new PictureModel
                               {
                                   Picture_VideoId = pic.PictureVideoId,
                                   PictureVideoFileName = pic.PictureVideoFileName,
                                   PictureVideoFile = pic.PictureVideoFile
                               }).FirstOrDefault();



            return pm;


        }
    }
}

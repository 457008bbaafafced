/*
 * Builds the PDF documents for one vacation order and records them against that order.
 * CreatePdfElectronicContracts gathers order, product, traveller, itinerary and supplier data into
 * one PdfQModel. Depending on the order's PayState, it stamps either an intent form or a domestic
 * or outbound contract template with iTextSharp, uploads the result over FTP and stores a file
 * record. In the contract case it also calls SingleTripsPdf, which draws an itinerary document
 * from scratch through CreateSingleTripsPdf and the wrapping helpers. Those helpers share one open
 * text block and pass a running y coordinate back and forth, starting a new page when y falls to
 * 100 or below. Errors in the top-level method are logged and swallowed, while the stamping and
 * upload helpers log and rethrow.
 */
using BELTETRA.NewModels.QModel.Vacation;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Data.Linq;
using System.IO;
using System.Linq;
using System.Web;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// pdf电子合同生成
    /// </summary>
    public class PdfElectronicContractsService : BaseService<BELTETRA.Persistence.VT_Orders_File>
    {
        #region 电子合同pdf生成(用于合同同意的回调使用)
        /// <summary>
        /// Entry point that produces and records the order's files. Paths are joined to file names
        /// by plain concatenation, so pdfPath, templatePath and imagePath must already end with a
        /// separator. Nothing is produced unless PayState is 2 or 4. Any exception, including a
        /// null result from one of the lookups, is logged under "生成pdf错误" and not rethrown, so the
        /// caller gets no signal that generation failed.
        /// </summary>
        public void CreatePdfElectronicContracts(string OrderCode, string pdfPath, string templatePath, string imagePath)
        {
            try
            {
                PdfQModel pdfqmodel = new PdfQModel();
                pdfqmodel.PdfPath = pdfPath;
                pdfqmodel.ImagePath = imagePath;
                pdfqmodel.TemplatePath = templatePath;
                // Both start as the bare order code and are replaced in the branches below. code
                // becomes the FileCode of the stored record; contracode only reaches the model in
                // the PayState 2 branch.
                string contracode = OrderCode;
                string code = OrderCode;
                //主订单详情
                pdfqmodel.MainOrderModel = new VTOrdersDetailService().GetVtOrdersDetailByOrderCode(OrderCode);
                // The product record found here drives everything that follows: template choice
                // (ProductType), self-run versus supplier marks (Type), dates, days and the
                // itinerary lookup. MainOrderModel must therefore be non-null.
                pdfqmodel.HotInfoModel = new ProductBaseInfoService().GetInformationByCode(pdfqmodel.MainOrderModel.ProductCode);
                pdfqmodel.OrdersModel = new VTOrdersService().GetOrdersByCode(OrderCode);
                // The order detail of type 1 is read here. Its ResourcesCode decides whether an
                // add-on product is loaded below, and its TotalAccounts is printed on page 4 of
                // the domestic contract.
                pdfqmodel.InsuranceModel = new VTOrdersDetailService().GetVtOrdersDetailByOrderDetailByOrderDetailType(1, OrderCode);
                pdfqmodel.VtTravellerModels = new VTTravellerService().GetListByOrderCode(OrderCode);
                // The itinerary days are looked up by the product's InformationCode.
                // CreateSingleTripsPdf prints them in the order returned and numbers them from day
                // 1.
                pdfqmodel.TravelModels = new ProductTravelService().SearchTravels(new HotTravelModel() { InformationNum = pdfqmodel.HotInfoModel.InformationCode });

                //附加保险
                if (pdfqmodel.InsuranceModel.ResourcesCode != null)
                {
                    // When ResourcesCode is null, SubjoinProModel stays null and the domestic
                    // contract skips the add-on name and price.
                    pdfqmodel.SubjoinProModel = new HotSubjoinProductService().GetHotSubjoinProModel(1, pdfqmodel.InsuranceModel.ResourcesCode);
                }

                //供应商
                var quotaCode = new HotQuotaService().GetQuotaCodeByInformationCode(pdfqmodel.HotInfoModel);//获取库存CODE
                // Chooses which supplier name GetResourcesSupplier returns for the quota code: 4
                // when the product Type is 1, otherwise 8.
                int ResourceType;
                int filetype = 0;

                if (pdfqmodel.HotInfoModel.Type == 1)
                {
                    //自己
                    ResourceType = 4;
                }
                else
                {
                    ResourceType = 8;
                    // Only for Type other than 1. Because both calls use the same arguments,
                    // SupplierInfoName then equals SupplierName fetched below. Domestic page 3
                    // prints it only when Type is exactly 2.
                    pdfqmodel.SupplierInfoName = new ResourceService().GetResourcesSupplier(quotaCode, 8);//获取SupplierInfoName
                }

                var suppliername = new ResourceService().GetResourcesSupplier(quotaCode, ResourceType);//获取SupplierName

                pdfqmodel.SupplierName = suppliername;
                // Receives the local path of whichever stamped file the branch below writes, and
                // is then reopened for upload.
                string absolutepath = string.Empty;
                string absolutepath2 = string.Empty;

                //已支付或者支付了30%
                if (pdfqmodel.OrdersModel.PayState == 4 || pdfqmodel.OrdersModel.PayState == 2)
                {
                    // PayState 4 produces the intent form: FileName is the order code plus "1",
                    // the record FileCode is the order code plus "01", and FileType is 1. For
                    // order "A100" that gives A1001.pdf with code "A10001".
                    if (pdfqmodel.OrdersModel.PayState == 4)
                    {
                        filetype = 1;
                        contracode = OrderCode + "02";//合同编号
                        code = OrderCode + "01";
                        pdfqmodel.FileName = OrderCode + "1";
                        ConvertPdfToIntent(pdfqmodel, OrderCode, out absolutepath);
                    }

                    // PayState 2 produces the contract plus the itinerary. For order "A100" the
                    // file is A1002.pdf with FileCode "A10002", and the printed contract number is
                    // "CJA10001" for outbound or "GNA10001" for domestic.
                    if (pdfqmodel.OrdersModel.PayState == 2)
                    {
                        filetype = 2;
                        pdfqmodel.FileName = OrderCode + "2";
                        // ProductType 3 or 4 selects the outbound template; any other value gets
                        // the domestic one.
                        if (pdfqmodel.HotInfoModel.ProductType == 3 || pdfqmodel.HotInfoModel.ProductType == 4)//出境
                        {
                            contracode = "CJ" + OrderCode + "01";
                            code = OrderCode + "02";
                            pdfqmodel.ContractCode = contracode;
                            ConvertPdfToExit(pdfqmodel, out absolutepath);
                        }
                        else//国内
                        {
                            contracode = "GN" + OrderCode + "01";
                            code = OrderCode + "02";
                            pdfqmodel.ContractCode = contracode;
                            ConvertPDFToPDF(pdfqmodel, out absolutepath);
                        }
                        // The itinerary is generated, uploaded and recorded before the contract
                        // file is uploaded. An exception there jumps to the outer catch, so the
                        // contract upload and record below are skipped.
                        SingleTripsPdf(pdfqmodel, OrderCode);//行程单
                    }

                    // Reopens the stamped file that the branch above just wrote and closed.
                    // FileShare.ReadWrite lets the open succeed while other handles to it exist.
                    FileStream file = new FileStream(absolutepath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    UploadPdf(file, pdfqmodel.FileName + ".pdf");
                    //返回pdf存储之后的路径
                    string pdfpath = Configs.vacationPictureUrl + "/upload/pdf/" + pdfqmodel.FileName + ".pdf";

                    // The record stores the public URL built from Configs.vacationPictureUrl and
                    // the uploaded name. FileType is 1 for the intent form and 2 for the contract;
                    // the itinerary uses 3.
                    VtOrdersFileModel model = new VtOrdersFileModel();
                    model.FileCode = code;
                    model.OrdersCode = pdfqmodel.OrdersModel.OrdersCode;
                    model.CreateDate = DateTime.Now;
                    model.FileName = pdfqmodel.FileName;
                    model.FileUrl = pdfpath;
                    model.FileType = filetype;
                    // The record is inserted only after UploadPdf returns, and UploadPdf rethrows,
                    // so a failed upload leaves no record.
                    new VTOrdersFileService().AddVTOrdersFile(model);
                }
            }
            catch (Exception ex) { ex.WriteLog("生成pdf错误"); }
        }

        #region 国内
        /// <summary>
        /// Stamps the domestic template shanghaiguonei.pdf and writes FileName.pdf into a folder
        /// named PdfPath plus today's date (yyyy-MM-dd). The written path comes back through
        /// absolutepath for the upload. Fields go on pages 3, 4 and 5, and a background image goes
        /// on the last page.
        /// </summary>
        private static void ConvertPDFToPDF(PdfQModel pdfqmodel, out string absolutepath)
        {
            string imgHead = string.Empty;
            absolutepath = string.Empty;
            try
            {
                PdfReader reader = new PdfReader(pdfqmodel.TemplatePath + "shanghaiguonei.pdf");
                // Bounds the loop; after the increment inside it, i is the 1-based page number.
                int pageNums = reader.NumberOfPages;

                // CreateDirectory returns the existing folder when it is already there, so
                // repeated calls on the same day share one folder.
                DirectoryInfo Info = Directory.CreateDirectory(pdfqmodel.PdfPath + DateTime.Now.ToString("yyyy-MM-dd"));
                absolutepath = Info.FullName + @"\" + pdfqmodel.FileName + ".pdf";

                // PdfStamper copies every template page to the new file. Everything drawn through
                // GetOverContent lands on top of the existing page content.
                PdfStamper stamp = new PdfStamper(reader, new FileStream(absolutepath, FileMode.Create));
                int i = 0;

                while (i < pageNums)
                {
                    // SimHei is loaded from the Windows fonts folder with IDENTITY_H so Chinese
                    // text can be encoded. Passing false means the font is not embedded in the
                    // output.
                    BaseFont bf = BaseFont.CreateFont(@"c:\windows\fonts\SIMHEI.TTF", BaseFont.IDENTITY_H, false);
                    i++;
                    if (i == 3)
                    {
                        PdfContentByte pdfConbyte = stamp.GetOverContent(i);
                        // Text for each page is drawn into a 1200×1200 template placed at (0,0),
                        // so WriterWords coordinates are page coordinates in points from the
                        // lower-left corner. They are fixed to the template layout.
                        PdfTemplate tmp = pdfConbyte.CreateTemplate(1200, 1200);
                        tmp.BeginText();
                        WriterWords(tmp, bf, 12, 130, 768, pdfqmodel.ContractCode);//合同编号
                        WriterWords(tmp, bf, 12, 200, 640, pdfqmodel.OrdersModel.LinkManName);//旅游者
                        WriterWords(tmp, bf, 10, 148, 506, pdfqmodel.HotInfoModel.InformationName);//产品名称
                        WriterWords(tmp, bf, 10, 300, 498, pdfqmodel.OrdersModel.TeamNum);//团号
                        if (pdfqmodel.HotInfoModel.Type == 1)
                        {
                            // Type 1 marks the box at x 131 and Type 2 the box at x 193 on the
                            // same row. Any other Type leaves both boxes blank.
                            WriterWords(tmp, bf, 12, 131, 482, "√"); //自营
                        }
                        if (pdfqmodel.HotInfoModel.Type == 2)//非自营
                        {
                            WriterWords(tmp, bf, 12, 193, 482, "√");//非自营
                            WriterWords(tmp, bf, 10, 305, 482, pdfqmodel.SupplierInfoName ?? "");//非自营供应商
                        }

                        WriterWords(tmp, bf, 12, 133, 463, pdfqmodel.HotInfoModel.TravelDays.ToString());//行程天数
                        //出发日期
                        WriterWords(tmp, bf, 12, 133, 445, pdfqmodel.HotInfoModel.Begintime.ToString("yyyy-MM-dd"));
                        int travelDay = pdfqmodel.HotInfoModel.TravelDays;
                        // The end date is Begintime plus TravelDays. A start on the 10th with
                        // TravelDays 5 prints the 15th.
                        DateTime travelBackDay = pdfqmodel.HotInfoModel.Begintime.AddDays(travelDay);
                        //结束日期
                        WriterWords(tmp, bf, 12, 135, 392, travelBackDay.ToString("yyyy-MM-dd"));

                        //出发地
                        string cityName = pdfqmodel.HotInfoModel.Departcity;
                        // Maps known departure codes to city names; any other code is printed as
                        // stored.
                        switch (cityName)
                        {
                            case "SH":
                                cityName = "上海";
                                break;
                            case "NJ":
                                cityName = "南京";
                                break;
                            case "NB":
                                cityName = "宁波";
                                break;
                            case "HZ":
                                cityName = "杭州";
                                break;
                            case "WX":
                                cityName = "无锡";
                                break;
                        }
                        WriterWords(tmp, bf, 12, 260, 392, cityName);

                        if (pdfqmodel.SupplierName != null)//供应商
                        {
                            WriterWords(tmp, bf, 12, 138, 145, pdfqmodel.SupplierName);
                        }

                        tmp.EndText();
                        pdfConbyte.AddTemplate(tmp, 0, 0);
                    }
                    if (i == 4)
                    {
                        PdfContentByte pdfConbyte = stamp.GetOverContent(i);
                        PdfTemplate tmp = pdfConbyte.CreateTemplate(1200, 1200);
                        tmp.BeginText();
                        if (pdfqmodel.SubjoinProModel != null)//附加保险
                        {
                            WriterWords(tmp, bf, 12, 250, 776, pdfqmodel.SubjoinProModel.SubjoinProductName);
                            // The add-on's price comes from the type 1 order detail, not from the
                            // add-on product record.
                            WriterWords(tmp, bf, 12, 315, 756, pdfqmodel.InsuranceModel.TotalAccounts.ToString());
                        }
                        // The order total is printed whether or not there is an add-on.
                        WriterWords(tmp, bf, 12, 225, 721, pdfqmodel.OrdersModel.TotalAccounts.ToString());
                        tmp.EndText();
                        pdfConbyte.AddTemplate(tmp, 0, 0);
                    }
                    if (i == 5)
                    {
                        PdfContentByte pdfConbyte = stamp.GetOverContent(i);
                        PdfTemplate tmp = pdfConbyte.CreateTemplate(1200, 1200);
                        tmp.BeginText();

                        tmp.EndText();
                        pdfConbyte.AddTemplate(tmp, 0, 0);

                        PdfContentByte pdfConbyte1 = stamp.GetOverContent(i);
                        PdfTemplate tmp1 = pdfConbyte1.CreateTemplate(300, 300);
                        // imgHead is set here while stamping page 5, and the background image
                        // after the loop reuses this path.
                        imgHead = pdfqmodel.ImagePath + "watermark.png";
                        Image imghead = Image.GetInstance(imgHead);
                        imghead.SetAbsolutePosition(0f, 0f);
                        tmp1.AddImage(imghead);
                        // Places the 300×300 image template with its lower-left corner at
                        // (300,240) on page 5.
                        pdfConbyte1.AddTemplate(tmp1, 300, 240);
                    }
                }

                //pdf合同背景图片
                PdfContentByte pdfConbyt = stamp.GetOverContent(i);
                // After the loop, i equals pageNums, so this draws the same image on the
                // template's last page at (320,580).
                PdfTemplate tmp2 = pdfConbyt.CreateTemplate(300, 300);
                Image imghead1 = Image.GetInstance(imgHead);
                imghead1.SetAbsolutePosition(0f, 0f);
                tmp2.AddImage(imghead1);
                pdfConbyt.AddTemplate(tmp2, 320, 580);

                #region  表格数据部分

                // Closing the stamper writes the finished PDF and closes its output stream, which
                // must happen before the file is reopened for upload.
                stamp.Close();
                reader.Close();
                #endregion
            }
            catch (Exception ex) { ex.WriteLog("生成国内合同pdf错误"); throw; }
        }

        /// <summary>
        /// Sets font, size and an absolute text position, then draws the string. It must run
        /// between BeginText and EndText on the template. Each call sets its own position, so the
        /// order of calls does not matter.
        /// </summary>
        private static void WriterWords(PdfTemplate template, BaseFont bf, int fontSize, int x, int y, string content)
        {
            template.SetFontAndSize(bf, fontSize);
            template.SetTextMatrix(x, y);
            template.ShowText(content);
        }
        #endregion

        #region 出境合同
        /// <summary>
        /// Same flow as the domestic contract but with shanghaichujing.pdf. It fills pages 2, 7, 8
        /// and 10 and puts the background image on the last page at (320,200).
        /// </summary>
        private static void ConvertPdfToExit(PdfQModel pdfqmodel, out string absolutepath)
        {
            string imgHead = string.Empty;
            absolutepath = string.Empty;
            try
            {
                PdfReader reader = new PdfReader(pdfqmodel.TemplatePath + "shanghaichujing.pdf");
                int pageNums = reader.NumberOfPages;

                DirectoryInfo Info = Directory.CreateDirectory(pdfqmodel.PdfPath + DateTime.Now.ToString("yyyy-MM-dd"));
                absolutepath = Info.FullName + @"\" + pdfqmodel.FileName + ".pdf";

                PdfStamper stamp = new PdfStamper(reader, new FileStream(absolutepath, FileMode.Create));
                int i = 0;

                while (i < pageNums)
                {
                    BaseFont bf = BaseFont.CreateFont(@"c:\windows\fonts\SIMHEI.TTF", BaseFont.IDENTITY_H, false);
                    i++;
                    if (i == 2)
                    {
                        PdfContentByte pdfConbyte = stamp.GetOverContent(i);
                        PdfTemplate tmp = pdfConbyte.CreateTemplate(1200, 1200);
                        tmp.BeginText();
                        // Only the contract number goes on page 2.
                        WriterWords(tmp, bf, 12, 410, 754, pdfqmodel.ContractCode);//合同编号
                        tmp.EndText();
                        pdfConbyte.AddTemplate(tmp, 0, 0);
                    }

                    if (i == 7)
                    {
                        PdfContentByte pdfConbyte = stamp.GetOverContent(i);
                        PdfTemplate tmp = pdfConbyte.CreateTemplate(1200, 1200);
                        tmp.BeginText();
                        
                        WriterWords(tmp, bf, 12, 140, 720, pdfqmodel.OrdersModel.LinkManName);//旅游者
                        WriterWords(tmp, bf, 12, 440, 720, pdfqmodel.OrdersModel.LinkManMobile);//旅游者电话
                        
                        tmp.EndText();
                        pdfConbyte.AddTemplate(tmp, 0, 0);
                    }
                    if (i == 8)
                    {
                        PdfContentByte pdfConbyte = stamp.GetOverContent(i);
                        PdfTemplate tmp = pdfConbyte.CreateTemplate(1200, 1200);
                        tmp.BeginText();

                        // The order's contact name is printed here in the agent field as well as
                        // on page 7.
                        WriterWords(tmp, bf, 12, 180, 634, pdfqmodel.OrdersModel.LinkManName);// 旅行社经办人
                        // Headcount comes from the main order detail, not from the traveller list.
                        WriterWords(tmp, bf, 12, 460, 634, pdfqmodel.MainOrderModel.Headcount.ToString());//总人数
                        WriterWords(tmp, bf, 12, 180, 604, pdfqmodel.OrdersModel.TeamNum);//团号
                        WriterWords(tmp, bf, 12, 225, 570, pdfqmodel.HotInfoModel.TravelDays.ToString());//行程天数
                        WriterWords(tmp, bf, 12, 190, 285, pdfqmodel.OrdersModel.TotalAccounts.ToString());//旅游费用
                        
                        tmp.EndText();
                        pdfConbyte.AddTemplate(tmp, 0, 0);
                    }
                    if (i == 10)
                    {
                        PdfContentByte pdfConbyte = stamp.GetOverContent(i);
                        PdfTemplate tmp = pdfConbyte.CreateTemplate(1200, 1200);
                        tmp.BeginText();

                        tmp.EndText();
                        pdfConbyte.AddTemplate(tmp, 0, 0);

                        PdfContentByte pdfConbyte1 = stamp.GetOverContent(i);
                        PdfTemplate tmp1 = pdfConbyte1.CreateTemplate(300, 300);
                        // imgHead is set while stamping page 10 and is reused for the last-page
                        // image after the loop.
                        imgHead = pdfqmodel.ImagePath + "watermark.png";
                        Image imghead = Image.GetInstance(imgHead);
                        imghead.SetAbsolutePosition(0f, 0f);
                        tmp1.AddImage(imghead);
                        pdfConbyte1.AddTemplate(tmp1, 320, 300);
                    }
                }

                //pdf合同背景图片
                PdfContentByte pdfConbyt = stamp.GetOverContent(i);
                PdfTemplate tmp2 = pdfConbyt.CreateTemplate(300, 300);
                Image imghead1 = Image.GetInstance(imgHead);
                imghead1.SetAbsolutePosition(0f, 0f);
                tmp2.AddImage(imghead1);
                pdfConbyt.AddTemplate(tmp2, 320, 200);

                #region  表格数据部分

                stamp.Close();
                reader.Close();
                #endregion
            }
            catch (Exception ex) { ex.WriteLog("生成出境合同pdf错误"); throw; }
        }
        #endregion
        #region 报名意向书
        /// <summary>
        /// Stamps only page 1 of baomingyixiang.pdf, written to the same dated folder and naming
        /// scheme as the contracts.
        /// </summary>
        private static void ConvertPdfToIntent(PdfQModel pdfqmodel, string contractCode, out string absolutepath)
        {
            absolutepath = string.Empty;
            try
            {
                PdfReader reader = new PdfReader(pdfqmodel.TemplatePath + "baomingyixiang.pdf");
                int pageNums = reader.NumberOfPages;

                DirectoryInfo Info = Directory.CreateDirectory(pdfqmodel.PdfPath + DateTime.Now.ToString("yyyy-MM-dd"));
                absolutepath = Info.FullName + @"\" + pdfqmodel.FileName + ".pdf";

                PdfStamper stamp = new PdfStamper(reader, new FileStream(absolutepath, FileMode.Create));
                int i = 0;
                while (i < pageNums)
                {
                    BaseFont bf = BaseFont.CreateFont(@"c:\windows\fonts\SIMHEI.TTF", BaseFont.IDENTITY_H, false);
                    i++;
                    if (i == 1)
                    {
                        PdfContentByte pdfConbyte = stamp.GetOverContent(i);
                        PdfTemplate tmp = pdfConbyte.CreateTemplate(1200, 1200);
                        tmp.BeginText();
                        string travelname = string.Empty;
                        // Joins every traveller name followed by ';', for example "A;B;". An empty
                        // list prints an empty string.
                        foreach (var item in pdfqmodel.VtTravellerModels)//出行人
                        {
                            travelname += item.TravellerName + ";";
                        }
                        WriterWords(tmp, bf, 10, 108, 732, travelname);
                        WriterWords(tmp, bf, 12, 340, 725, pdfqmodel.OrdersModel.LinkManMobile);//联系人电话
                        WriterWords(tmp, bf, 12, 160, 660, pdfqmodel.MainOrderModel.Headcount.ToString());//总人数
                        // Year, month and day are taken from the time of generation, not from the
                        // order.
                        WriterWords(tmp, bf, 12, 255, 660, DateTime.Now.Year.ToString());//日期年
                        WriterWords(tmp, bf, 12, 300, 660, DateTime.Now.Month.ToString());//日期月
                        WriterWords(tmp, bf, 12, 330, 660, DateTime.Now.Day.ToString());//日期日

                        // The name's length picks the position, all at size 8. Over 30 characters
                        // prints at (300,672), 15–24 at (350,672), and anything else, including
                        // 25–30, at (368,660). A 20-character name goes to (350,672).
                        if (pdfqmodel.HotInfoModel.InformationName.Length > 30)
                        { WriterWords(tmp, bf, 8, 300, 672, pdfqmodel.HotInfoModel.InformationName); }
                        else if (pdfqmodel.HotInfoModel.InformationName.Length > 14 && pdfqmodel.HotInfoModel.InformationName.Length < 25)
                        { WriterWords(tmp, bf, 8, 350, 672, pdfqmodel.HotInfoModel.InformationName); }
                        else
                        { WriterWords(tmp, bf, 8, 368, 660, pdfqmodel.HotInfoModel.InformationName); }//线路名称

                        // TotalPaid is printed as the deposit already paid.
                        WriterWords(tmp, bf, 12, 215, 638, pdfqmodel.OrdersModel.TotalPaid.ToString());//已付定金
                        WriterWords(tmp, bf, 12, 135, 175, pdfqmodel.OrdersModel.TotalAccounts.ToString() + "元");//实际总金额

                        tmp.EndText();
                        pdfConbyte.AddTemplate(tmp, 0, 0);
                    }
                }
                // Closing the stamper writes and closes the output before the caller reopens it.
                stamp.Close();
                reader.Close();
            }
            catch (Exception ex) { ex.WriteLog("生成报名意向书pdf错误"); throw; }
        }
        #endregion
        #region 上传文件
        //上传文件到服务器50
        public void UploadPdf(Stream file, string FileName)
        {
            try
            {
                // The client is created with "pdf" and sends the stream under FileName. Any
                // failure is logged and rethrown so the caller's catch sees it.
                BELTETRA.Core.FtpClient fclient = new FtpClient("pdf");
                //ftp上传文件
                fclient.UploadDocumentPdf(file, FileName);
            }
            catch (Exception ex) { ex.WriteLog("上传pdf 50 错误"); throw; }
        }
        #endregion
        #endregion

        #region 单独生成行程单
        /// <summary>
        /// Generates, uploads and records the itinerary for an order. The uploaded name is the
        /// order code plus "3" and the FileCode is the order code plus "03"; for "A100" that is
        /// A1003.pdf with code "A10003". Exceptions are not caught here.
        /// </summary>
        public void SingleTripsPdf(PdfQModel pdfqmodel, string OrderCode)
        {
            string absolutepath = string.Empty;
            string code = OrderCode + "03";//附加文件的编号
            pdfqmodel.SingleTripsName = OrderCode + "3";
            // The local file is written under a separate dated folder ending in 行程单 and named from
            // FileName, so it does not overwrite the contract in the plain dated folder. The
            // upload name comes from SingleTripsName.
            CreateSingleTripsPdf(pdfqmodel, OrderCode, out absolutepath);
            FileStream file = new FileStream(absolutepath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            UploadPdf(file, pdfqmodel.SingleTripsName + ".pdf");
            //返回pdf存储之后的路径
            string pdfpath = Configs.vacationPictureUrl + "/upload/pdf/" + pdfqmodel.SingleTripsName + ".pdf";

            VtOrdersFileModel model = new VtOrdersFileModel();
            model.FileCode = code;
            model.OrdersCode = pdfqmodel.OrdersModel.OrdersCode;
            model.CreateDate = DateTime.Now;
            model.FileName = pdfqmodel.SingleTripsName;
            model.FileUrl = pdfpath;
            model.FileType = 3; //行程单
            new VTOrdersFileService().AddVTOrdersFile(model);
        }

        /// <summary>
        /// Draws the itinerary onto a fresh A4 document using absolute positions on DirectContent.
        /// imgwidth is the running y coordinate, starting at 750 and moving down section by
        /// section: logo, hotline, title, route name, code, link, selling points, each day,
        /// included and excluded costs, booking notes and tips. Long text goes through
        /// CreateLinePage, which may add pages and returns the y to continue from.
        /// </summary>
        public void CreateSingleTripsPdf(PdfQModel pdfqmodel, string OrderCode, out string absolutePath)
        {
            string imgHead = string.Empty;
            absolutePath = string.Empty;
            //首先实例化一个Document 对象
            Document doc;

            //A4纸，左，右，上，下边距
            doc = new Document(PageSize.A4, 9f, 18f, 36f, 36f); //页边空白

            //创建一个 PdfWriter 对象，用于写入 pdf 文档
            try
            {
                DirectoryInfo Info = Directory.CreateDirectory(pdfqmodel.PdfPath + DateTime.Now.ToString("yyyy-MM-dd") + "行程单");
                absolutePath = Info.FullName + @"\" + pdfqmodel.FileName + ".pdf"; 

                //fs指定pdf的存储路径及类型 
                PdfWriter pw = PdfWriter.GetInstance(doc, new FileStream(absolutePath, FileMode.Create));
                //doc的等级为打开
                doc.Open();

                #region 图片部分
                imgHead = pdfqmodel.ImagePath + "logo.jpg";
                Image imghead = Image.GetInstance(imgHead);
                // Despite its name, imgwidth is a y coordinate measured from the bottom of an A4
                // page (842 points tall). The logo's lower edge sits at 750.
                int imgwidth = 750;
                // Scales the image to 65% of its width and 55% of its height.
                imghead.ScalePercent(65f, 55f);//缩放图片
                imghead.SetAbsolutePosition(50, imgwidth);//设置插入图片的位置
                doc.Add(imghead);

                #endregion
                #region 文字部分

                PdfContentByte cb = pw.DirectContent;
                cb.Stroke();//在这修改了，这句话是关键
                cb.BeginText();
                BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont(@"c:\windows\fonts\SIMHEI.TTF", BaseFont.IDENTITY_H, false);
                string pagemark;
                cb.SetFontAndSize(bf, 12); //设置字体和大小  
                pagemark = "免费咨询预订热线：400-555-0100";
                // ALIGN_RIGHT makes the text end at x 450 on the logo's baseline.
                cb.ShowTextAligned(PdfContentByte.ALIGN_RIGHT, pagemark, 450, imgwidth, 0);//页面显示位置
                //标题
                cb.SetFontAndSize(bf, 14);
                pagemark = "行程单";
                imgwidth -= 4;
                cb.ShowTextAligned(PdfContentByte.ALIGN_RIGHT, pagemark, 250, imgwidth, 0);

                //线路名称
                cb.SetFontAndSize(bf, 12);
                // Worked y trace: 750 for the hotline, 746 for the title, 696 for the route name,
                // then 666 for the code and 646 for the link below.
                imgwidth -= 50;
                cb.SetTextMatrix(65, imgwidth);
                cb.ShowText(pdfqmodel.HotInfoModel.InformationName);

                //基本信息
                cb.SetFontAndSize(bf, 9);
                //线路编号
                imgwidth -= 30;
                cb.SetTextMatrix(65, imgwidth);
                cb.ShowText("线路编号：");
                cb.SetTextMatrix(120, imgwidth);
                cb.ShowText(pdfqmodel.HotInfoModel.InformationCode);
                //线路网址
                imgwidth -= 20;
                cb.SetTextMatrix(65, imgwidth);
                cb.ShowText("线路网址：");
                cb.SetTextMatrix(120, imgwidth);
                cb.ShowText("http://www.travelsite.example/Line/Index/" + pdfqmodel.HotInfoModel.InformationCode);

                #region 线路特色

                imgwidth -= 20;
                string Linecharacteristic = string.Empty;
                // When SellingPoint is null the text stays empty. CreateLinePage still splits it
                // into one empty piece and moves down 10.
                if (pdfqmodel.HotInfoModel.SellingPoint != null)
                {
                    Linecharacteristic = checkStr(pdfqmodel.HotInfoModel.SellingPoint);
                }

                cb.SetTextMatrix(65, imgwidth);
                cb.ShowText("线路特色：");
                //每行字的数量
                int linelength = 50;
                // Step between wrapped pieces that CreateFristLine uses when a paragraph exceeds
                // 50 characters.
                int height = 10;//y坐标
                int xheight = 120;
                // Continues from the current y and returns the y of the last line drawn, which may
                // be on a newly added page.
                imgwidth = CreateLinePage(height, xheight, Linecharacteristic, imgwidth, cb, doc, pw);

                imgwidth -= 15;
                cb.SetTextMatrix(65, imgwidth);
                cb.ShowText("线路行程：");
                int day = 1;
                string contentmiaoshu = string.Empty;
                foreach (var item in pdfqmodel.TravelModels)
                {
                    imgwidth -= 30;
                    cb.SetTextMatrix(65, imgwidth);
                    cb.ShowText("第" + day + "天   " + item.Title);
                    string imgurl = string.Empty;
                    // x of the first transport icon: 160 points per 8 characters of the title,
                    // rounded up. A 10-character title gives ceil(1.25)=2, so x is 320. Each later
                    // icon moves 60 to the right.
                    int s = Convert.ToInt32(Math.Ceiling(item.Title.Length / 8d)) * 160;
                    // Traffic is matched by substring, so a value such as "1,4" shows both plane
                    // and bus icons on the day's title line. Traffic must be non-null.
                    if (item.Traffic.Contains("1"))
                    {
                         imgurl = pdfqmodel.ImagePath + "icon_plane.gif";
                         imghead = Image.GetInstance(imgurl);
                        imghead.ScalePercent(65f, 55f);//缩放图片
                        imghead.SetAbsolutePosition(s, imgwidth);//设置插入图片的位置
                        doc.Add(imghead);
                        s = s + 60;
                    }
                    if (item.Traffic.Contains("2"))
                    {
                        imgurl = pdfqmodel.ImagePath + "icon_train.gif";
                        imghead = Image.GetInstance(imgurl);
                        imghead.ScalePercent(65f, 55f);//缩放图片
                        imghead.SetAbsolutePosition(s, imgwidth);//设置插入图片的位置
                        doc.Add(imghead);
                        s = s + 60;
                    }
                    if (item.Traffic.Contains("3"))
                    {
                        imgurl = pdfqmodel.ImagePath + "icon_ship.gif";
                        imghead = Image.GetInstance(imgurl);
                        imghead.ScalePercent(65f, 55f);//缩放图片
                        imghead.SetAbsolutePosition(s, imgwidth);//设置插入图片的位置
                        doc.Add(imghead);
                        s = s + 60;
                    }
                    if (item.Traffic.Contains("4"))
                    {
                        imgurl = pdfqmodel.ImagePath + "icon_bus.gif";
                        imghead = Image.GetInstance(imgurl);
                        imghead.ScalePercent(65f, 55f);//缩放图片
                        imghead.SetAbsolutePosition(s, imgwidth);//设置插入图片的位置
                        doc.Add(imghead);
                        s = s + 60;
                    }
                    if (item.Traffic.Contains("5"))
                    {
                        imgurl = pdfqmodel.ImagePath + "icon_liner.gif";
                        imghead = Image.GetInstance(imgurl);
                        imghead.ScalePercent(65f, 55f);//缩放图片
                        imghead.SetAbsolutePosition(s, imgwidth);//设置插入图片的位置
                        doc.Add(imghead);
                    }
                    // A day without TravelContent skips the description; otherwise it is wrapped
                    // from x 65.
                    if (item.TravelContent != null)
                    {
                        contentmiaoshu = checkStr(item.TravelContent);
                        int maxline = Convert.ToInt32(Math.Ceiling((double)contentmiaoshu.Length / linelength));
                        imgwidth -= 15;
                        xheight = 65;
                        imgwidth = CreateLinePage(height, xheight, contentmiaoshu, imgwidth, cb, doc, pw);
                    }

                    // Meals row: Diet containing "1", "2" or "3" switches breakfast, lunch or
                    // dinner to 包含. Labels and values sit at x 65/120, 160/200 and 240/280.
                    imgwidth -= 15;
                    cb.SetTextMatrix(65, imgwidth);
                    cb.ShowText("早餐");
                    string chi = "不包含";
                    xheight = 120;
                    if (item.Diet.Contains("1"))
                    {
                        chi = "包含";
                    }
                    cb.SetTextMatrix(xheight, imgwidth);
                    cb.ShowText(chi);

                    xheight = 160;
                    cb.SetTextMatrix(xheight, imgwidth);
                    cb.ShowText("午餐");
                    xheight = 200;
                    chi = "不包含";
                    if (item.Diet.Contains("2"))
                    {
                        chi = "包含";
                    }
                    cb.SetTextMatrix(xheight, imgwidth);
                    cb.ShowText(chi);
                    xheight = 240;
                    cb.SetTextMatrix(xheight, imgwidth);
                    cb.ShowText("晚餐");
                    xheight = 280;
                    chi = "不包含";
                    if (item.Diet.Contains("3"))
                    {
                        chi = "包含";
                    }
                    cb.SetTextMatrix(xheight, imgwidth);
                    cb.ShowText(chi);

                    xheight = 65;
                    imgwidth -= 20;
                    cb.SetTextMatrix(65, imgwidth);
                    cb.ShowText("住宿");
                    cb.SetTextMatrix(120, imgwidth);
                    cb.ShowText(item.Hotel);

                    imgwidth -= 20;
                    cb.SetTextMatrix(65, imgwidth);
                    cb.ShowText("购物点");
                    cb.SetTextMatrix(120, imgwidth);
                    // NoHTML strips tags from the shopping field before it is drawn on one line.
                    string shoping = BELTETRA.Core.Tools.Convertor.NoHTML(item.Shopping);
                    cb.ShowText(shoping);

                    day++;
                }

                // Each section below prints its heading 15 lower and wraps its text from x 65.
                // Null fields print only the heading.
                imgwidth -= 30;
                cb.SetTextMatrix(65, imgwidth);
                cb.ShowText("费用包含/不包含：");
                xheight = 65;
                imgwidth -= 15;
                cb.SetTextMatrix(65, imgwidth);
                cb.ShowText("费用包含：");
                xheight = 65;
                imgwidth -= 15;
                if (pdfqmodel.HotInfoModel.SellingContain != null)
                {
                    string busawy = checkStr(pdfqmodel.HotInfoModel.SellingContain);
                    imgwidth = CreateLinePage(height, xheight, busawy, imgwidth, cb, doc, pw);
                }
                imgwidth -= 15;
                cb.SetTextMatrix(65, imgwidth);
                cb.ShowText("不包含：");
                imgwidth -= 15;
                if (pdfqmodel.HotInfoModel.NoSellingContain != null)
                {
                    string busawy = checkStr(pdfqmodel.HotInfoModel.NoSellingContain);
                    imgwidth = CreateLinePage(height, xheight, busawy, imgwidth, cb, doc, pw);
                }

                imgwidth -= 15;
                cb.SetTextMatrix(65, imgwidth);
                cb.ShowText("预订须知:");
                imgwidth -= 15;
                if (pdfqmodel.HotInfoModel.BookingNodes!= null)
                {
                    string busawy = checkStr(pdfqmodel.HotInfoModel.BookingNodes);
                    imgwidth = CreateLinePage(height, xheight, busawy, imgwidth, cb, doc, pw);
                }

                imgwidth -= 15;
                cb.SetTextMatrix(65, imgwidth);
                cb.ShowText("温馨提醒：");
                imgwidth -= 15;
                //logo背景
                int watermarkwidth = imgwidth - 80;
                imgHead = pdfqmodel.ImagePath + "watermark.png";
                Image logoimg = Image.GetInstance(imgHead);
                logoimg.ScalePercent(80f, 80f);//缩放图片
                logoimg.SetAbsolutePosition(280, watermarkwidth);//设置插入图片的位置
                doc.Add(logoimg);
                if (pdfqmodel.HotInfoModel.WarmTips != null)
                {
                    string busawy = checkStr(pdfqmodel.HotInfoModel.WarmTips);
                    imgwidth = CreateLinePage(height, xheight, busawy, imgwidth, cb, doc, pw);
                }

                #endregion
                #endregion
                // Closes the text block that is open at this point; the helpers end and reopen
                // blocks whenever they add a page.
                cb.EndText();
            }
            catch (Exception ex)
            {
                ex.WriteLog();
                throw;
            }
            finally
            {
                // Closing the document finishes the PdfWriter output and its file whether or not
                // drawing failed.
                doc.Close();
            }
        }
        #endregion

        #region 单独生成行程单线路特色

        /// <summary>
        /// Splits the text on '_' (produced by checkStr) into paragraphs and draws each one 10
        /// lower at x linePadding. Paragraphs over 50 characters are wrapped by CreateFristLine.
        /// When y reaches 100 or below, it ends the text block, hands the remaining paragraphs to
        /// CreateNewLinePage, stops, and returns the resulting y.
        /// </summary>
        public int CreateLinePage(int height, int linePadding, string Linecharacteristic, int realheight, PdfContentByte cb, Document document, PdfWriter writer)
        {
            //每行字的数量
            int linelength = 50;
            char[] pp = { '_' };
            string[] vess = Linecharacteristic.Split(pp);
            for (int i = 0; i < vess.Length; i++)
            {
                realheight -= 10;
                cb.SetTextMatrix(linePadding, realheight);
                if (vess[i].Length > linelength)
                {
                    realheight = CreateFristLine(linelength, height, linePadding, vess[i], realheight, cb, document, writer);
                }
                else
                {
                    cb.ShowText(vess[i]);
                }
                // 100 points is the lowest y allowed for text before a new page is started.
                if(realheight <= 100)
                {
                    cb.EndText();
                    // Passing i makes the new page resume at paragraph i+1, and realheight comes
                    // back as the y of the last line on that page.
                    CreateNewLinePage(i, document, writer, Linecharacteristic, height, out realheight, linePadding);
                    break;
                }
            }
            return realheight;
        }

        /// <summary>
        /// Adds a page, resets y to 780, opens a new text block in SimHei 9 and draws paragraphs
        /// from iline+1 onward in the same way. It recurses when the bottom is reached again.
        /// </summary>
        public void CreateNewLinePage(int iline, Document document, PdfWriter writer, string Linecharacteristic,int height, out int realheight,int linePadding)
        {
            //每行字的数量
            int linelength = 50;
            realheight = 780;
            document.NewPage();
            PdfContentByte cb = writer.DirectContent;
            cb.Stroke();//在这修改了，这句话是关键
            cb.BeginText();
            BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont(@"c:\windows\fonts\SIMHEI.TTF", BaseFont.IDENTITY_H, false);
            cb.SetFontAndSize(bf, 9);

            string ccon = string.Empty;
            char[] det = { '_' };
            string[] vesss = Linecharacteristic.Split(det);
            for (int i = iline + 1; i < vesss.Length; i++)
            {
                realheight = realheight - 10;
                cb.SetTextMatrix(linePadding, realheight);

                if (vesss[i].Length > linelength)
                {
                    realheight = CreateFristLine(linelength, height, linePadding, vesss[i], realheight, cb, document, writer);
                }
                else
                {
                    cb.ShowText(vesss[i]);
                }
                if(realheight <= 100)
                {
                    cb.EndText();
                    CreateNewLinePage(i, document, writer, Linecharacteristic, height, out realheight, linePadding);
                    return;
                }
            }
        }

        /// <summary>
        /// Wraps one paragraph into ceil(length/linelength) pieces. With 120 characters, linelength
        /// 50, height 10 and realheight 500, it draws characters 0–49 at 500, 50–99 at 490 and
        /// 100–119 at 480, then returns 480. Errors are logged and not rethrown.
        /// </summary>
        public int CreateFristLine(int linelength, int height, int linePadding, string Linecharacteristic, int realheight, PdfContentByte cb, Document document, PdfWriter writer)
        {
            try
            {
                double lll = Linecharacteristic.Length / (double)linelength;
                int maxline = Convert.ToInt32(Math.Ceiling(lll));
                int i = 0;
                for (int s = 0; s < maxline; s++)
                {
                    // i is 0 only on the first pass, so the first piece stays at the incoming y
                    // and every later piece moves down by height.
                    realheight = realheight - (height * i);
                    if(i == 0)
                    {
                        i++;
                    }
                    
                    if(realheight <= 100)
                    {
                        cb.EndText();
                        // Passing s-1 makes the new page resume at piece s, the one that did not
                        // fit.
                        CreateNewLinePage(s - 1, document, writer, Linecharacteristic, linelength, height, out realheight, linePadding);
                        break;
                    }
                    else
                    {
                        cb.SetTextMatrix(linePadding, realheight);
                        // Only the final piece can be shorter than linelength and takes the
                        // remainder. A 100-character text gives two full 50-character pieces.
                        if (Linecharacteristic.Length - linelength * s < linelength)
                        {
                            cb.ShowText(Linecharacteristic.Substring(linelength * s, Linecharacteristic.Length - linelength * s));
                        }
                        else
                        {
                            cb.ShowText(Linecharacteristic.Substring(linelength * s, linelength));
                        }
                    }
                }
            }
            catch (Exception ex) { ex.WriteLog(); }
            return realheight;
        }

        /// <summary>
        /// Adds a page, resets y to 780 and draws pieces iline+1 to the end, each height lower than
        /// the previous, so with height 10 the first lands at 770. It recurses on overflow, and
        /// errors are logged and swallowed.
        /// </summary>
        public void CreateNewLinePage(int iline, Document document, PdfWriter writer, string tese,int linelength, int height, out int realheight, int linePadding)
        {
            realheight = 780;
            try
            {
                document.NewPage();
                PdfContentByte cb = writer.DirectContent;
                cb.Stroke();//在这修改了，这句话是关键
                cb.BeginText();
                BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont(@"c:\windows\fonts\SIMHEI.TTF", BaseFont.IDENTITY_H, false);
                cb.SetFontAndSize(bf, 9);

                string ccon = string.Empty;
                double lll = tese.Length / (double)linelength;
                int maxline = Convert.ToInt32(Math.Ceiling(lll));
                int i = 1;
                for (int s = iline + 1; s < maxline; s++)
                {

                    realheight = realheight - (height * i);

                    if (realheight <= 100)
                    {
                        cb.EndText();
                        CreateNewLinePage(s - 1, document, writer, tese, linelength, height, out realheight, linePadding);
                        break;
                    }
                    else
                    {
                        cb.SetTextMatrix(linePadding, realheight);
                        if (tese.Length - linelength * s < linelength)
                        {
                            cb.ShowText(tese.Substring(linelength * s, tese.Length - linelength * s));
                        }
                        else
                        {
                            cb.ShowText(tese.Substring(linelength * s, linelength));
                        }
                    }
                }
            }
            catch (Exception ex) { ex.WriteLog(); }
        }

        /// <summary>
        /// Turns HTML into '_'-separated plain text for the wrapping helpers. Only the three break
        /// spellings shown become '_', the quote and dash entities become characters, and NoHTML
        /// then strips the remaining tags. Every caller checks for null first.
        /// </summary>
        private string checkStr(string html)
        {
            string chstr = string.Empty;
            chstr = html.Replace("<br />", "_");
            chstr = chstr.Replace("<br/>", "_");
            chstr = chstr.Replace("<BR>", "_");
            chstr = chstr.Replace("&ldquo;", "“");
            chstr = chstr.Replace("&rdquo;", "”");
            chstr = chstr.Replace("&mdash;", "—");
            chstr = Core.Tools.Convertor.NoHTML(chstr);//去掉html标签
            return chstr;
        }
        #endregion 单独生成行程单线路特色
    }
}

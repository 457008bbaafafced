using System;
using System.Configuration;
using System.IO;
using System.Net;

namespace BELTETRA.Core
{
    /// <summary>
    /// 文件服务器(图片、PDF等)的客户端。appSettings中"FtpClient.名称"是服务器的根:
    /// ftp://地址/目录/,或一个本机目录(可用|DataDirectory|)。
    /// </summary>
    public class FtpClient
    {
        private readonly string _root;

        /// <param name="name">服务器名称,如images</param>
        public FtpClient(string name)
        {
            string root = ConfigurationManager.AppSettings["FtpClient." + name];
            if (root == null)
                throw new ConfigurationErrorsException("没有配置文件服务器:" + name);
            // Uses the AppDomain's DataDirectory value when set, otherwise the application base
            // directory.
            string dataDirectory = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            // Trailing slashes are trimmed, then exactly one "/" is added. Example:
            // "|DataDirectory|files\" with data directory "C:\App_Data\" gives
            // "C:\App_Data/files/".
            _root = root.Replace("|DataDirectory|", dataDirectory.TrimEnd('/', '\\') + "/").TrimEnd('/', '\\') + "/";
        }

        private bool IsFtp
        {
            get { return _root.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase); }
        }

        /// <summary>
        /// 把文件的http地址(目录)换成服务器上的路径:取地址的路径部分接在根后
        /// </summary>
        public string ConvertFptPathByHttp(string httpPath)
        {
            Uri uri;
            string path = Uri.TryCreate(httpPath, UriKind.Absolute, out uri) ? uri.AbsolutePath : httpPath;
            return _root + path.TrimStart('/');
        }

        /// <summary>
        /// 删除服务器上的文件
        /// </summary>
        public void RemoveFile(string path)
        {
            if (IsFtp)
            {
                // Expects a full path on the server, such as one returned by ConvertFptPathByHttp.
                var request = (FtpWebRequest)WebRequest.Create(path);
                request.Method = WebRequestMethods.Ftp.DeleteFile;
                request.GetResponse().Close();
            }
            else
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// 把文档(pdf)上传到服务器的upload/pdf/下,文件名为fileName;上传后关闭流
        /// </summary>
        public void UploadDocumentPdf(Stream file, string fileName)
        {
            // The using block disposes the caller's stream, even when the upload throws.
            using (file)
            {
                string path = _root + "upload/pdf/" + fileName;
                if (IsFtp)
                {
                    var request = (FtpWebRequest)WebRequest.Create(path);
                    request.Method = WebRequestMethods.Ftp.UploadFile;
                    using (var stream = request.GetRequestStream())
                        file.CopyTo(stream);
                    // Calling GetResponse finishes the FTP transfer, and any server error is
                    // raised here.
                    request.GetResponse().Close();
                }
                else
                {
                    // Creates upload/pdf if it is missing; File.Create overwrites an existing file
                    // with the same name.
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    using (var stream = File.Create(path))
                        file.CopyTo(stream);
                }
            }
        }
    }
}

// Stand-in for the bank's EBICS server with its test automation API (the server side of the
// EbicsServerDotNet2 models). The real server cannot be had here: this one runs in NorviVo's process,
// without EBICS envelopes, crypto or network, and ClassEClientJob1 hands its orders to it directly.
// JTU takes a test automation request and runs its job against a local folder that stands for the
// server's [BasePath]: DIR lists it, DWNLD zips the named files, DEL deletes them. JTD hands out the
// stored result of a target id.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using EbicsServerDotNet2.Models;
using EbicsServerDotNet2.Models.TestAutomationRequest;
using Newtonsoft.Json;
using ListedFile = EbicsServerDotNet2.Models.File;

namespace EbicsServerDotNet2
{
    public class TestAutomationServer
    {
        private const string BasePathToken = "[BasePath]";
        private readonly Dictionary<Guid, byte[]> results = new Dictionary<Guid, byte[]>();

        /// <summary>
        /// The server that jobs talk to; its folder is the appSetting EbicsServerBasePath, relative
        /// to NorviVo.exe.
        /// </summary>
        public static TestAutomationServer Instance { get; set; } = new TestAutomationServer(ConfigurationManager.AppSettings["EbicsServerBasePath"] ?? ".");

        public TestAutomationServer(string basePath)
        {
            BasePath = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, basePath));
        }

        public string BasePath { get; }

        /// <summary>
        /// Runs an uploaded JTU request and keeps its result under the request's target id.
        /// </summary>
        public void Upload(string orderType, byte[] orderData)
        {
            if (orderType != "JTU")
                throw new InvalidOperationException("The test automation server takes no upload of order type " + orderType + ".");

            Rootobject request = JsonConvert.DeserializeObject<Rootobject>(Encoding.UTF8.GetString(orderData));
            switch (request.Job)
            {
                case "DIR":
                    var dirResponse = new DirResponse { Job = request.Job, Roots = request.DIRParameter.BaseDir.Roots.Select(ListRoot).ToArray() };
                    results[ParseTargetId(request.DIRParameter.TargetId)] = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(dirResponse, Formatting.Indented));
                    break;
                case "DWNLD":
                    results[ParseTargetId(request.FileListParameter.TargetId)] = Zip(request.FileListParameter.FullFilePath);
                    break;
                case "DEL":
                    foreach (string fullFilePath in request.FileListParameter.FullFilePath)
                        System.IO.File.Delete(ToLocalPath(fullFilePath));
                    results[ParseTargetId(request.FileListParameter.TargetId)] = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(request.FileListParameter, Formatting.Indented));
                    break;
                default:
                    throw new InvalidOperationException("Unknown test automation job '" + request.Job + "'.");
            }
        }

        /// <summary>
        /// The result for the target id (in "N" or "D" form) of a JTD order, null when there is none.
        /// </summary>
        public byte[] Download(string orderType, string targetId)
        {
            if (orderType != "JTD")
                throw new InvalidOperationException("The test automation server has no download of order type " + orderType + ".");

            results.TryGetValue(ParseTargetId(targetId), out byte[] result);
            return result;
        }

        private static Guid ParseTargetId(string targetId)
        {
            if (!Guid.TryParse(targetId, out Guid id))
                throw new InvalidOperationException("Invalid target id '" + targetId + "'.");
            return id;
        }

        private string ToLocalPath(string serverPath)
        {
            string relativePath = serverPath.Replace(BasePathToken, string.Empty).Replace('\\', '/').TrimStart('/');
            return Path.Combine(BasePath, relativePath);
        }

        private RootDirectory ListRoot(Root root)
        {
            var listing = new RootDirectory
            {
                RequestedAlias = root.Alias,
                RequestedPath = root.Path,
                WithSubDir = root.WithSubDir,
                Filters = root.Filters ?? new string[0]
            };
            Fill(listing, ToLocalPath(root.Path), root.Path.TrimEnd('\\', '/'), listing.Filters, root.WithSubDir);
            return listing;
        }

        /// <summary>
        /// Paths in the listing keep the server's notation, so DWNLD and DEL can name files by them.
        /// </summary>
        private static void Fill(Subdirectory entry, string localPath, string serverPath, string[] filters, bool withSubDir)
        {
            entry.Name = Path.GetFileName(localPath.TrimEnd('/'));
            entry.FullPath = serverPath;
            entry.Files = (filters.Length == 0 ? new[] { "*" } : filters)
                .SelectMany(filter => Directory.GetFiles(localPath, filter))
                .Distinct()
                .OrderBy(path => path, StringComparer.Ordinal)
                .Select(path => new FileInfo(path))
                .Select(file => new ListedFile
                {
                    Name = file.Name,
                    FullPath = serverPath + "\\" + file.Name,
                    Size = (int)file.Length,
                    LastModified = file.LastWriteTime,
                    Extension = file.Extension
                })
                .ToArray();
            entry.SubDirectories = !withSubDir
                ? new Subdirectory[0]
                : Directory.GetDirectories(localPath)
                    .OrderBy(path => path, StringComparer.Ordinal)
                    .Select(path =>
                    {
                        var subdirectory = new Subdirectory();
                        Fill(subdirectory, path, serverPath + "\\" + Path.GetFileName(path), filters, true);
                        return subdirectory;
                    })
                    .ToArray();
        }

        private byte[] Zip(IEnumerable<string> fullFilePaths)
        {
            using (var stream = new MemoryStream())
            {
                using (var zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
                {
                    foreach (string fullFilePath in fullFilePaths)
                    {
                        using (Stream entry = zip.CreateEntry(Path.GetFileName(ToLocalPath(fullFilePath))).Open())
                        using (Stream file = System.IO.File.OpenRead(ToLocalPath(fullFilePath)))
                            file.CopyTo(entry);
                    }
                }
                return stream.ToArray();
            }
        }
    }
}

/*
 * Data classes for a request made of a job string and three parameter groups: directory roots to
 * list, full file paths, and one file to upload, each group with its own target id.
 */
namespace EbicsServerDotNet2.Models.TestAutomationRequest
{
    public class Rootobject
    {
        public string Job { get; set; }
        public DIRParameter DIRParameter { get; set; }
        public FilelistParameter FileListParameter { get; set; }
        public UPLOADParameter UPLOADParameter { get; set; }
    }

    public class DIRParameter
    {
        public Basedir BaseDir { get; set; }
        public string TargetId { get; set; }
    }

    public class Basedir
    {
        public Root[] Roots { get; set; }
    }

    public class Root
    {
        public string Alias { get; set; }
        public string Path { get; set; }
        /// <summary>
        /// Both SubDir and WithSubDir are here; only WithSubDir has a same-named property on
        /// RootDirectory.
        /// </summary>
        public bool SubDir { get; set; }
        public string[] Filters { get; set; }
        public bool WithSubDir { get; set; }
    }

    public class FilelistParameter
    {
        public string[] FullFilePath { get; set; }
        public string TargetId { get; set; }
    }

    public class UPLOADParameter
    {
        public File File { get; set; }
        public string TargetId { get; set; }
    }

    /// <summary>
    /// Distinct from EbicsServerDotNet2.Models.File: it holds a payload with a target directory
    /// code, target name and overwrite flag, not listing metadata.
    /// </summary>
    public class File
    {
        public string TargetDirCode { get; set; }
        public string TargetFilename { get; set; }
        public bool Overwrite { get; set; }
        public string PayLoad { get; set; }
        public Nice2know Nice2Know { get; set; }
    }

}

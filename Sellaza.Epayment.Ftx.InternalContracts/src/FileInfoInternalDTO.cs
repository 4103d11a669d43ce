/*
 * Extends the file info contract with a file path carried only by this internal type. Clone
 * creates a blank instance and fills it through CopyTo, which runs the base CopyTo before setting
 * the path.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Sellaza.Epayment.Ftx.DataContracts;

namespace Sellaza.Epayment.Ftx.InternalContracts
{

    #region FileInfoInternalDTO ...

    [DataContract()]
    [KnownType(typeof(FileInfoDTO))]
    [XmlInclude(typeof(FileInfoDTO))]
    public class FileInfoInternalDTO : FileInfoDTO
    {
        string filePath;
        [DataMember(IsRequired = false)]
        public string FilePath
        {
            get { return this.filePath; }
            set
            {
                // The comparison is ordinal and case-sensitive: "A.txt" replacing "a.txt" counts
                // as a change and is stored and notified.
                if (this.filePath != value)
                {
                    this.filePath = value;
                    this.NotifyPropertyChanged("FilePath");
                }
            }
        }

        public FileInfoInternalDTO Clone()
        {
            FileInfoInternalDTO c = new FileInfoInternalDTO();
            this.CopyTo(c);
            return c;
        }

        public void CopyTo(FileInfoInternalDTO tgt)
        {
            base.CopyTo(tgt);
            tgt.FilePath = this.FilePath;
        }
    }

    #endregion
}

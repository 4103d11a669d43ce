using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace NorviVo
{
    /// <summary>
    /// Service class for managing EBICS server directory operations.
    /// Provides methods to retrieve directory listings and file information from EBICS server.
    /// </summary>
    public class EbicsServerDirectoryService
    {
        /// <summary>
        /// Stored but not read by any method of this class.
        /// </summary>
        private readonly string baseUrl;
        private readonly string authToken;

        /// <summary>
        /// Initializes a new instance of the EbicsServerDirectoryService class.
        /// </summary>
        /// <param name="baseUrl">The base URL of the EBICS server</param>
        /// <param name="authToken">Authentication token for secure communication</param>
        public EbicsServerDirectoryService(string baseUrl, string authToken = null)
        {
            this.baseUrl = baseUrl;
            this.authToken = authToken;
        }

        /// <summary>
        /// Retrieves the root directory structure from the EBICS server.
        /// </summary>
        /// <returns>Task containing the root directory information</returns>
        public async Task<FormEbicsServerDirectories.DirectoryInfo> GetRootDirectoryAsync()
        {
            try
            {
                // For demonstration purposes, we'll create a sample directory structure
                await Task.Delay(500); // Simulate network delay
                
                // The whole result is built from fixed sample data. The constructor arguments play
                // no part in it.
                return CreateSampleRootDirectory();
            }
            catch (Exception ex)
            {
                // Wraps any failure in a plain Exception that keeps the original as
                // InnerException. A caller that catches by specific type has to look at
                // InnerException.
                throw new Exception($"Error retrieving root directory: {ex.Message}", ex);
            }
        }

        /// <summary>
        /// Retrieves subdirectories for a given path.
        /// </summary>
        /// <param name="path">The path to retrieve subdirectories for</param>
        /// <returns>Task containing list of subdirectory information</returns>
        public async Task<List<FormEbicsServerDirectories.DirectoryInfo>> GetSubdirectoriesAsync(string path)
        {
            try
            {
                // For demonstration purposes, we'll create sample subdirectories
                await Task.Delay(200); // Simulate network delay
                
                return CreateSampleSubdirectories(path);
            }
            catch (Exception ex)
            {
                throw new Exception($"Error retrieving subdirectories for path '{path}': {ex.Message}", ex);
            }
        }

        /// <summary>
        /// Retrieves files in a given directory.
        /// </summary>
        /// <param name="path">The directory path to retrieve files from</param>
        /// <returns>Task containing list of file information</returns>
        public async Task<List<FormEbicsServerDirectories.FileInfo>> GetFilesAsync(string path)
        {
            try
            {
                // For demonstration purposes, we'll create sample files
                await Task.Delay(100); // Simulate network delay
                
                return CreateSampleFiles(path);
            }
            catch (Exception ex)
            {
                throw new Exception($"Error retrieving files for path '{path}': {ex.Message}", ex);
            }
        }

        /// <summary>
        /// Creates a sample root directory structure for demonstration purposes.
        /// </summary>
        /// <returns>Sample root DirectoryInfo</returns>
        private FormEbicsServerDirectories.DirectoryInfo CreateSampleRootDirectory()
        {
            return new FormEbicsServerDirectories.DirectoryInfo
            {
                Name = "EBICS Server",
                FullPath = "/",
                SubDirectories = new List<FormEbicsServerDirectories.DirectoryInfo>
                {
                    new FormEbicsServerDirectories.DirectoryInfo
                    {
                        // The top folders carry files but no SubDirectories, so a caller must ask
                        // GetSubdirectoriesAsync for the next level. The tree is built fresh on
                        // every call, so edits to it are not kept.
                        Name = "Inbox",
                        FullPath = "/Inbox",
                        Files = CreateSampleFiles("/Inbox")
                    },
                    new FormEbicsServerDirectories.DirectoryInfo
                    {
                        Name = "Outbox",
                        FullPath = "/Outbox",
                        Files = CreateSampleFiles("/Outbox")
                    },
                    new FormEbicsServerDirectories.DirectoryInfo
                    {
                        Name = "Archive",
                        FullPath = "/Archive",
                        Files = CreateSampleFiles("/Archive")
                    }
                }
            };
        }

        /// <summary>
        /// Creates sample subdirectories for demonstration purposes.
        /// </summary>
        /// <param name="path">Parent directory path</param>
        /// <returns>List of sample subdirectories</returns>
        private List<FormEbicsServerDirectories.DirectoryInfo> CreateSampleSubdirectories(string path)
        {
            var subdirectories = new List<FormEbicsServerDirectories.DirectoryInfo>();
            
            // Only "/inbox" and "/archive" have subfolders, matched case-insensitively. Every
            // other path, the root "/" included, gets an empty list. A null path throws before the
            // switch.
            switch (path.ToLowerInvariant())
            {
                case "/inbox":
                    subdirectories.Add(new FormEbicsServerDirectories.DirectoryInfo
                    {
                        Name = "Payments",
                        FullPath = "/Inbox/Payments",
                        Files = CreateSampleFiles("/Inbox/Payments")
                    });
                    subdirectories.Add(new FormEbicsServerDirectories.DirectoryInfo
                    {
                        Name = "Statements",
                        FullPath = "/Inbox/Statements",
                        Files = CreateSampleFiles("/Inbox/Statements")
                    });
                    break;
                    
                case "/archive":
                    // Archive folder names come from the local clock at call time, so they change
                    // at year end. In 2025 the folders are "2025" and "2024". Calls made either
                    // side of midnight on 31 December can disagree.
                    subdirectories.Add(new FormEbicsServerDirectories.DirectoryInfo
                    {
                        Name = DateTime.Now.Year.ToString(),
                        FullPath = $"/Archive/{DateTime.Now.Year}",
                        Files = CreateSampleFiles($"/Archive/{DateTime.Now.Year}")
                    });
                    subdirectories.Add(new FormEbicsServerDirectories.DirectoryInfo
                    {
                        Name = (DateTime.Now.Year - 1).ToString(),
                        FullPath = $"/Archive/{DateTime.Now.Year - 1}",
                        Files = CreateSampleFiles($"/Archive/{DateTime.Now.Year - 1}")
                    });
                    break;
            }
            
            return subdirectories;
        }

        /// <summary>
        /// Creates sample files for demonstration purposes.
        /// </summary>
        /// <param name="path">Directory path</param>
        /// <returns>List of sample files</returns>
        private List<FormEbicsServerDirectories.FileInfo> CreateSampleFiles(string path)
        {
            var files = new List<FormEbicsServerDirectories.FileInfo>();
            
            // Matching is case-insensitive: "/INBOX" and "/Inbox" give the same files. A null path
            // throws here, and the public callers rewrap that. An unmatched path gives an empty
            // list, never null.
            switch (path.ToLowerInvariant())
            {
                case "/inbox":
                    // Timestamps are relative to the moment of each call, so repeated listings of
                    // the same file show a different LastModified each time.
                    files.Add(new FormEbicsServerDirectories.FileInfo
                    {
                        Name = "payment_order_001.xml",
                        FullPath = "/Inbox/payment_order_001.xml",
                        Size = 5420,
                        LastModified = DateTime.Now.AddHours(-2),
                        Extension = ".xml"
                    });
                    files.Add(new FormEbicsServerDirectories.FileInfo
                    {
                        Name = "statement_daily.zip",
                        FullPath = "/Inbox/statement_daily.zip",
                        Size = 125340,
                        LastModified = DateTime.Now.AddHours(-1),
                        Extension = ".zip"
                    });
                    break;
                    
                case "/outbox":
                    files.Add(new FormEbicsServerDirectories.FileInfo
                    {
                        Name = "payment_confirmation.xml",
                        FullPath = "/Outbox/payment_confirmation.xml",
                        Size = 2840,
                        LastModified = DateTime.Now.AddMinutes(-30),
                        Extension = ".xml"
                    });
                    break;
                    
                case "/archive":
                    files.Add(new FormEbicsServerDirectories.FileInfo
                    {
                        Name = "monthly_report.pdf",
                        FullPath = "/Archive/monthly_report.pdf",
                        Size = 1240000,
                        LastModified = DateTime.Now.AddDays(-15),
                        Extension = ".pdf"
                    });
                    break;
                    
                default:
                    // Handle subdirectory paths
                    if (path.Contains("Payments"))
                    {
                        // Unlike the top-level entries, FullPath here is built from the path as
                        // passed in, so it keeps the caller's casing and any trailing slash.
                        files.Add(new FormEbicsServerDirectories.FileInfo
                        {
                            Name = "sepa_payment.xml",
                            FullPath = $"{path}/sepa_payment.xml",
                            Size = 3200,
                            LastModified = DateTime.Now.AddMinutes(-15),
                            Extension = ".xml"
                        });
                    }
                    else if (path.Contains("Statements"))
                    {
                        files.Add(new FormEbicsServerDirectories.FileInfo
                        {
                            Name = "camt053.xml",
                            FullPath = $"{path}/camt053.xml",
                            Size = 18500,
                            LastModified = DateTime.Now.AddHours(-3),
                            Extension = ".xml"
                        });
                    }
                    break;
            }
            
            return files;
        }
    }
}

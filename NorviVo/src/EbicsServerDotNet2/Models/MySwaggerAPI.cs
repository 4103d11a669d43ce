/*
 * Plain data classes for a directory listing result: a job string plus root entries, each the top
 * of a tree in which folders nest recursively and hold file entries.
 */
using Newtonsoft.Json;
using System;

namespace EbicsServerDotNet2.Models
{
    public class DirResponse
    {
        public string Job { get; set; }
        public RootDirectory[] Roots { get; set; }
    }


    /// <summary>
    /// A root is itself a subdirectory node, so it holds the tree's top name, path and children
    /// alongside the alias, path, flag and filters it was requested with.
    /// </summary>
    public class RootDirectory: Subdirectory
    {
        public string RequestedAlias { get; set; }
        public string RequestedPath { get; set; }
        public bool WithSubDir { get; set; }
        public string[] Filters { get; set; }
    }

    public class Subdirectory
    {
        public string Name { get; set; }
        public string FullPath { get; set; }
        public Subdirectory[] SubDirectories { get; set; }
        public File[] Files { get; set; }
    }

    public class File
    {
        public string Name { get; set; }
        public string FullPath { get; set; }
        public int Size { get; set; }
        public DateTime LastModified { get; set; }
        public string Extension { get; set; }
    }
}

using System;

namespace ObreZa.Utilities
{
    /// <summary>
    /// Each inner news array is read by position, date then text. Nothing here checks that an entry
    /// has two items.
    /// </summary>
    public class VersionControlObject
    {
        /// <summary>
        /// Version Number
        /// </summary>
        public string version { get; set; }
        /// <summary>
        /// online file
        /// </summary>
        public string url { get; set; }
        /// <summary>
        /// should be set to true if we need to update or else false
        /// </summary>
        public bool mandatory { get; set; }
        /// <summary>
        /// to show what has been changed
        /// [["date1", "news1"], ["date2", "news2"]]
        /// </summary>
        public string[][] news { get; set; }
    }
}

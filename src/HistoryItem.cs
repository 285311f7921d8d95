using System;

namespace KiteDotNet
{
    /// <summary>
    /// Plain data for one page entry; every property may be null or default, since nothing here
    /// sets or checks them.
    /// </summary>
    public class HistoryItem
    {
        /// <summary>
        /// Title
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// URL
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// 作成日時
        /// </summary>
        public DateTime Created { get; set; }
        /// <summary>
        /// 説明文
        /// </summary>
        public string Comment { get; set; }
    }
}

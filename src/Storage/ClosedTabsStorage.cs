/*
 * Holds recently closed tabs in memory only, with no file; the private constructor keeps Instance
 * the only copy.
 */
using System.Collections.ObjectModel;

namespace KiteDotNet.Storage
{
    /// <summary>
    /// 最近閉じたタブ
    /// </summary>
    public class ClosedTabsStorage : ObservableCollection<HistoryItem>
    {
        private static ClosedTabsStorage instance = new ClosedTabsStorage();

        private ClosedTabsStorage()
        {

        }

        public static ClosedTabsStorage Instance { get { return instance; } }
    }
}

/*
 * Provides one process-wide observable list of history entries, created with the class; the
 * private constructor blocks other instances.
 */
using System.Collections.ObjectModel;

namespace KiteDotNet.Storage
{
    /// <summary>
    /// 最近閉じたウインドウ
    /// </summary>
    public class ClosedWindowsStorage : ObservableCollection<HistoryItem>
    {
        private static ClosedWindowsStorage instance = new ClosedWindowsStorage();

        private ClosedWindowsStorage()
        {

        }

        public static ClosedWindowsStorage Instance { get { return instance; } }
    }
}

/*
 * Browsing history persisted to history.xml beside the executable, loaded on first Instance use.
 */
namespace KiteDotNet.Storage
{
    /// <summary>
    /// 閲覧履歴
    /// </summary>
    public class HistoryStorage : XmlFileStorage<HistoryStorage>
    {
        private HistoryStorage()
            : base("history.xml")
        {

        }
    }
}

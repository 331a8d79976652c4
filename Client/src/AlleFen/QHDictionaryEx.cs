namespace AlleFen
{
    /// <summary>
    /// QHDictionary whose keys are also offered as Keys.
    /// </summary>
    public class QHDictionaryEx<K, V> : QHDictionary<K, V>
    {
        public QHList<K> Keys
        {
            get { return keyList; }
        }
    }
}

using System.Collections.Generic;

namespace AlleFen
{
    /// <summary>
    /// The game's list: a List&lt;T&gt; under the project's own name.
    /// </summary>
    public class QHList<T> : List<T>
    {
        public QHList()
        {
        }

        public QHList(IEnumerable<T> collection) : base(collection)
        {
        }
    }
}

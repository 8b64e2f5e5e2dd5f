namespace TELVEVIO.DATA.Types.EventList
{
    /// <summary>
    /// A list that raises OnAdd after an item is added and OnRemove after one is removed.
    /// </summary>
    public class List<T>
    {
        public delegate void EventyListAfterEventHandler(List<T> sender, T item);

        public event EventyListAfterEventHandler OnAdd;

        public event EventyListAfterEventHandler OnRemove;

        private readonly System.Collections.Generic.List<T> items = new System.Collections.Generic.List<T>();

        public int Count
        {
            get { return items.Count; }
        }

        public T this[int index]
        {
            get { return items[index]; }
        }

        public void Add(T item)
        {
            items.Add(item);
            OnAdd?.Invoke(this, item);
        }

        /// <summary>
        /// OnRemove is raised only when the item was in the list.
        /// </summary>
        public bool Remove(T item)
        {
            if (!items.Remove(item))
            {
                return false;
            }
            OnRemove?.Invoke(this, item);
            return true;
        }

        public bool Contains(T item)
        {
            return items.Contains(item);
        }

        public int IndexOf(T item)
        {
            return items.IndexOf(item);
        }
    }
}

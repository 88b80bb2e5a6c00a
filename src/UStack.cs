using System;
using System.Collections.Generic;
using System.Linq;

namespace FixeDMan
{
    /// <summary>
    /// Stack that keeps at most stackSize items and drops the oldest when full.
    /// </summary>
    public class UStack<T>
    {
        // items at the beginning of the list have been the longest on the stack
        private LinkedList<T> items = new LinkedList<T>();
        public int stackSize = 0;

        // add new data to the end of the list
        public void Push(T item)
        {
            // Even when stackSize is 0, the first push is kept, so the stack always holds at least
            // one item after a push.
            if(items.Count != 0 && stackSize <= items.Count) items.RemoveFirst();
            items.AddLast(item);
        }

        // retrieve data from the end of the list
        public T Pop()
        {
            if (items.Count > 0)
            {
                T item = items.Last();
                items.RemoveLast();
                return item;
            }
            else
            {
                // Popping an empty stack gives default(T) instead of throwing.
                return default(T);
            }
        }

        // remove all items from the collection
        public void Clear()
        {
            items.Clear();
        }

        public int Count
        {
            get { return items.Count; }
        }

    }
}

/*
 * Keeps elements in a list guarded by a lock and sorted by CompareTo. Dequeue and Peek return the
 * smallest element, or default (null for classes) when the list is empty.
 */
using System;
using System.Collections.Generic;

namespace Calvotro.ModuleConfigurator.SerialPortController
{
    public class SynchPriorityQueue<T> where T : IComparable<T>
    {
        public SynchPriorityQueue()
        {
            m_List = new List<T>();
            m_Locker = new object();
        }

        public void Enqueue(T element)
        {
            lock (m_Locker)
            {
                PrecedanceOrder po = new PrecedanceOrder(element);
                // Inserts before the first element the new one sorts ahead of, so equal elements
                // go after existing ones and keep arrival order. Example: with priorities 2 and 5
                // queued, enqueuing 3 finds index 1 and gives 2, 3, 5.
                int nIdx = m_List.FindIndex(po.ComparePriority);
                if (nIdx == -1)
                {
                    m_List.Add(element);
                }
                else
                {
                    m_List.Insert(nIdx, element);
                }
            }
        }

        public T Peek()
        {
            T result = default(T);
            lock (m_Locker)
            {
                if (m_List.Count > 0)
                    result = m_List[0];
            }
            return result;
        }

        public T Dequeue()
        {
            T result = default(T);
            lock (m_Locker)
            {
                if (m_List.Count > 0)
                {
                    result = m_List[0];
                    m_List.RemoveAt(0);
                }
            }

            return result;
        }

        public void Clear()
        {
            lock (m_Locker)
            {
                m_List.Clear();
            }
        }

        public bool IsEmpty
        {
            get { return (m_List.Count <= 0); }
        }

        protected class PrecedanceOrder
        {
            public PrecedanceOrder(T element)
            {
                m_Element = element;
            }
            public bool ComparePriority(T element)
            {
                // True when the new element sorts strictly before the listed one; FindIndex uses
                // the first such position as the insertion point.
                return (m_Element.CompareTo(element) < 0);
            }
            private T m_Element;
        };

        private List<T> m_List;
        private object m_Locker;
    }
}

/*
 * Exposes an array of Scene5 rows through a count, positional indexing, a random pick and
 * non-generic enumeration, all reading the same _rows field.
 */
using System;
using System.Collections;
using UnityEngine;


namespace DataATypes
{
    public partial class SheetScene5 : IEnumerable
    {
    
        private Scene5[] _rows;
    
        public IEnumerator GetEnumerator ()
        {
            return new SheetEnumerator(this);
        }
        
        public int Length
        {
            get { return _rows.Length; }
        }
        
        public Scene5 this[int idx]
        {
            get { return _rows[idx]; }
        }
            
        public Scene5[] ToArray ()
        {
            return _rows;
        }
        
        /// <summary>
        /// The int overload of UnityEngine.Random.Range excludes its upper bound, so the pick lies
        /// in 0..Length-1; an empty array makes it index 0 and throw.
        /// </summary>
        public Scene5 Random ()
        {
            return _rows[UnityEngine.Random.Range(0, _rows.Length)];
        }
    
        private class SheetEnumerator : IEnumerator
        {
    
            private SheetScene5 t;
            private int idx = -1;
    
            public SheetEnumerator (SheetScene5 t)
            {
                this.t = t;
            }
    
            /// <summary>
            /// Starting from -1, a three-row sheet yields true three times (idx 0, 1, 2), then
            /// false, leaving idx on the last row.
            /// </summary>
            public bool MoveNext ()
            {
                if (idx < t._rows.Length - 1)
                {
                    idx++;
                    return true;
                }
                else
                {
                    return false;
                }
            }
    
            public void Reset ()
            {
                idx = -1;
            }
            public object Current
            {
                get { return t._rows[idx]; }
            }
        }
    }   

}

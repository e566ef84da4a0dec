/*
 * A sorted list keyed by range starts: FindValueInRange binary-searches the keys and returns the
 * value of the largest key not above the lookup.
 */
using System;
using System.Collections.Generic;

namespace MIVEVO
{
    public class RangeCollection<key, value> : SortedList<key, value>
    where key: IComparable
    {
        public RangeCollection() : base()
        {

        }
        public RangeCollection(int capacity) : base(capacity){
        }
        public RangeCollection(IDictionary<key, value> dictionary) : base(dictionary){
        }

        /// <summary>
        /// Returns defaultValue when the list is empty or the lookup is below the first key. With
        /// keys 0, 10 and 20, lookup 15 checks middle key 10, sees 15 &lt; 20 and returns 10's
        /// value. Lookup 25 moves begin to 2 and returns 20's value.
        /// </summary>
        public value FindValueInRange(key lookup, value defaultValue) {
            if (Count == 0)
                return defaultValue;

            //check for the first value
            if (lookup.CompareTo(Keys[0]) < 0)
                return defaultValue;

            int begin = 0;
            int end = Count - 1;
            //need to seach now withing region [first, last)    
            while (begin <= end) {
                int middle = begin + (end - begin) / 2;// compute mid point.
                if (lookup.CompareTo(Keys[middle])>=0) {
                    if (middle == end)
                        return Values[middle];

                    if (lookup.CompareTo(Keys[middle + 1]) < 0)
                        return Values[middle];

                    begin = middle + 1;
                    continue;
                }
                end = middle-1;
            }
            throw new InvalidOperationException("Search unexpectedly exhausted.");

        }
    }
}

/*
 * Adapts delegates to IEqualityComparer<T>, so LINQ methods and hash-based collections can compare
 * items with a lambda.
 */
using System;
using System.Collections.Generic;

namespace CALVILOR.Device.Core.Utilities
{
    /// <summary>
    /// A tool to compare the objects or sequences by using the given function.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class FuncEqualityComparer<T>: IEqualityComparer<T>
    {
        private readonly Func<T, T, bool> comparer_;
        private readonly Func<T, int> hash_;

        /// <summary>
        /// The default hash calls GetHashCode on the item, which throws NullReferenceException for
        /// a null reference-type item.
        /// </summary>
        public FuncEqualityComparer(Func<T, T, bool> comparer) 
            : this(comparer, t => t.GetHashCode())
        { }

        /// <summary>
        /// The hash must give equal values for items the comparer calls equal, or hash-based
        /// lookups will miss matches.
        /// </summary>
        public FuncEqualityComparer(Func<T, T, bool> comparer, Func<T, int> hash)
        {
            if (comparer == null)
            {
                throw new ArgumentNullException("comparer");
            }

            if (hash == null)
            {
                throw new ArgumentNullException("hash");
            }

            comparer_ = comparer;
            hash_ = hash;
        }

        public bool Equals(T x, T y)
        {
            return comparer_(x, y);
        }

        public int GetHashCode(T obj)
        {
            return hash_(obj);
        }
    }
}

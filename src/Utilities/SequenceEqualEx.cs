using System;
using System.Collections.Generic;
using System.Linq;

namespace CALVILOR.Device.Core.Utilities
{
    /// <summary>
    /// Extension overloads that let SequenceEqual take lambdas in place of an IEqualityComparer.
    /// </summary>
    public static class SequenceEqualEx
    {
        /// <summary>
        /// Determines whether two sequences are equal using the specific comparer
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="first">First sequence</param>
        /// <param name="second">Sencond sequence</param>
        /// <param name="comparer">specified comparer</param>
        /// <returns>true or false</returns>
        public static bool SequenceEqual<T>(this IEnumerable<T> first, IEnumerable<T> second, Func<T, T, bool> comparer)
        {
            return first.SequenceEqual<T>(second, new FuncEqualityComparer<T>(comparer));
        }

        /// <summary>
        /// Determines whether two sequences are equal using the specific comparer
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="first">First sequence</param>
        /// <param name="second">Sencond sequence</param>
        /// <param name="comparer">specified comparer</param>
        /// <param name="hash"></param>
        /// <returns>true or false</returns>
        public static bool SequenceEqual<T>(
            this IEnumerable<T> first, 
            IEnumerable<T> second, 
            Func<T, T, bool> comparer,
            Func<T, int> hash)
        {
            return first.SequenceEqual<T>(second, new FuncEqualityComparer<T>(comparer, hash));
        }
    }
}

/*
 * Lazily creates one shared instance, under a lock, that remembers the UI culture of the thread
 * which first read CurrentThreadCulture.
 */
using System.Threading;
using System.Globalization;

namespace CALVILOR.Device.Core.Utilities
{
    public class ThreadCultureUtil
    {
        #region Singleton

        /// <summary>
        /// 线程安全的单例模式
        /// </summary>
        private static ThreadCultureUtil mInstance_;
        // ReSharper disable once InconsistentNaming
        private static readonly object Mylock = new object();

        public static ThreadCultureUtil CurrentThreadCulture
        {
            get
            {
                // Every read takes the lock, so only one instance is ever created, even when
                // threads race on first access.
                lock (Mylock)
                {
                    if (mInstance_ == null)
                    {
                        mInstance_ = new ThreadCultureUtil();
                    }

                    return mInstance_;
                }
            }
        }

        /// <summary>
        /// mainThreadUiCultureInfo_ getter function
        /// </summary>
        /// <returns>mainThreadUiCultureInfo_</returns>
        public CultureInfo GetCurrentUiCultureInfo()
        {
            return mainThreadUiCultureInfo_;
        }

        /// <summary>
        /// m'tor
        /// </summary>
        private ThreadCultureUtil()
        {
            // The culture is captured once here and belongs to whichever thread triggered
            // creation. That is the main thread only if the main thread read it first, and later
            // culture changes are not reflected.
            mainThreadUiCultureInfo_ = Thread.CurrentThread.CurrentUICulture;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Using to store language info of main thread.
        /// </summary>
        private readonly CultureInfo mainThreadUiCultureInfo_;

        #endregion
    }
}

/*
 * Bundles two assignable delegates: a bool-to-bool check and a Task-returning load that takes two
 * callbacks.
 */
using FlexAPI.Operators.Parameters;
using FlexAPI.Operators.Replies;
using System;
using System.Threading.Tasks;
using System.Windows;

namespace FlexAPI
{
    public class LoadCacheData
    {
        public Func<bool, bool> CanLoad;

        /// <summary>
        /// Both fields stay null until assigned, so invoking one unset throws
        /// NullReferenceException.
        /// </summary>
        public Func<APIKey, string, Action<Exception>, Action<string>, Task> Load;
    }
}

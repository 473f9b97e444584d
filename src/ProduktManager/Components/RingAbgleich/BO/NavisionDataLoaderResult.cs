/*
 * Carries the outcome of a data load as a result type and, through the second constructor, the
 * exception that went with it; Exception stays null when the first constructor is used.
 */
using System;

namespace obverel.brilator.ProduktManager.Components.RingAbgleich.BO
{
    internal class NavisionDataLoaderResult
    {
        public NavisionDataLoaderResult(NavisionDataLoaderResultType type)
        {
            Type = type;
        }

        public NavisionDataLoaderResult(NavisionDataLoaderResultType type, Exception ex)
        {
            Type = type;
            Exception = ex;
        }

        public NavisionDataLoaderResultType Type { get; set; }
        public Exception Exception { get; set; }
    }
}
